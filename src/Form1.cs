/*
 * Sets up the bookmark editor window when it is constructed: it creates the controls, puts
 * placeholder transparent images in several picture boxes, loads default settings, configures
 * printing and draws the editing grid. The constructor fixes the order of these steps. The
 * controls have to exist before InitializeObject and InitializeData run, because both read or
 * write control properties. InitializeView binds one PrintDocument to the page setup dialog, the
 * print dialog and the preview on a separate Form2. It then selects a postcard-sized paper from
 * the printer's list. The setting records markData, allAreaData, leftAreaData and rightAreaData
 * are public fields that receive their starting values here. GridDraw renders a millimetre grid
 * onto the drawing box background and replaces the previous background image each time it runs.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace bookMark
{
    public partial class Form1 : Form
    {
        readonly int printX = 5;          //印刷領域サイズ
        readonly int printY = 5;
        /// <summary>
        /// Unlike the fields around it, this one is not readonly, so the name can be replaced at
        /// run time. It starts with the value shown.
        /// </summary>
        string dataFileName = "Siori.bmk";   //データファイルネーム
        /// <summary>
        /// Every process that opens a Mutex under this same name gets the same operating-system
        /// object. Passing false means that creating it does not take ownership; ownership only
        /// comes from waiting on it.
        /// </summary>
        readonly Mutex mutex = new Mutex(false, "bookMark");
        /// <summary>
        /// Field initializers run before the constructor body, so this Form2 already exists when
        /// InitializeView fills its paper combo boxes, preview control and paper source label.
        /// </summary>
        readonly Form2 printForm = new Form2();

        /// <summary>
        /// The order of the calls in the constructor matters. Each step reads state that an earlier
        /// step sets up, and the drawing calls come last so they see the finished data and view
        /// settings.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it assigns images to picture boxes and sets
            // the index of lineListBox, and those controls are created there.
            InitializeObject();   //各オブジェクンの環境設定
            // Reads widthNumericUpDown, heightNumericUpDown and fontDialog.Font, so it also
            // depends on InitializeComponent having run first.
            InitializeData();     //データの初期設定
            InitializeView();     //初期表示
            // Setting index 0 needs strComboBox to contain at least one item; on an empty combo
            // box this assignment throws ArgumentOutOfRangeException.
            strComboBox.SelectedIndex = 0; //コンボボックスに初期値セッティング
            // GridDraw replaces drawShowBox.BackgroundImage, disposing any earlier image, so
            // calling it again later is how the grid is redrawn.
            GridDraw();           //エディットのグリット描画
            GradetionPanelDraw(); //グラデイションの色サンプル描画
            StrGradetionPanelDraw();
            DrawMark();
            // Cleared as the very last step, so the form starts in the unsaved-changes-free state
            // whatever the preceding setup calls did to this flag.
            dataNoSaved = false;
        }
        readonly Color clearColor = Color.Transparent;  //透明色登録
        private Face faceNo;
        /// <summary>
        /// Holds the settings for the bookmark as a whole: width and height, the two line colours,
        /// the plain fill, the pattern, the gradient and the two spacing values. All of them get
        /// their defaults in InitializeData.
        /// </summary>
        public MarkData markData;
        /// <summary>
        /// allAreaData, leftAreaData and rightAreaData have the same type and receive identical
        /// defaults. Each carries its own picture, frame, line and two text-setting groups.
        /// </summary>
        public AreaData allAreaData;
        public AreaData leftAreaData;
        public AreaData rightAreaData;
        public AreaData valueData;
        /// <summary>
        /// False once the constructor finishes.
        /// </summary>
        private bool dataNoSaved;

        private System.ComponentModel.IContainer components;
        private PictureBox drawShowBox;
        private MenuStrip menuStrip;
        private Panel toolPanel;
        private PictureBox undoBox;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem 編集ToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private Label label6;
        private GroupBox groupBox1;
        private Panel bendColorPanel;
        private Button bendColorSetButton;
        private Button lineColorSetButton;
        private Panel lineColorPanel;
        private Button drawButton;
        private NumericUpDown heightNumeric;
        private Label label2;
        private NumericUpDown widthNumeric;
        private Label label1;
        private TabControl tabControl;
        private TabPage colorTabPage;
        private GroupBox groupBox6;
        private Button picGradeColor2Button;
        private Button picGradeColor1Button;
        private ComboBox gradetionDirectionComboBox;
        private Panel gradetionColor2Panel;
        private Panel gradetionColor1Panel;
        private PictureBox gradetionpictureBox;
        private CheckBox gradetionCheckBox;
        private GroupBox patternGroupBox;
        private Button patOpenButton;
        private PictureBox patternImgBox;
        private Button patternColor2SetButton;
        private Button patternColor1SetButton;
        private Panel patternColor2Panel;
        private Panel patternColor1Panel;
        private CheckBox patternCheckBox;
        private PictureBox textureImgBox;
        private GroupBox colorGroupBox;
        private Panel colorPanel;
        private Button colorSetButton;
        private Label label12;
        private CheckBox paintCheckBox;
        private Label label13;
        private NumericUpDown greenNumericUpDown;
        private Label label16;
        private NumericUpDown blueNumericUpDown;
        private NumericUpDown redNumericUpDown;
        private TabPage picTabPage;
        private RadioButton ratioRadioButton2;
        private RadioButton ratioRadioButton1;
        private CheckBox picDeleteCheckBox;
        private GroupBox groupBox3;
        private Button picDownMovrButton;
        private Button picRightMoveButton;
        private Button picLeftMoveButton;
        private Button picCenterMoveButton;
        private Button picUpMoveButton;
        private GroupBox groupBox2;
        private Button picDownButton;
        private Button picRightButton;
        private Button picLeftButton;
        private Button picRegularButton;
        private PictureBox ArrowPicImg;
        private Button pictureLoadButton;
        private Label label5;
        private PictureBox pictureImgBox;
        private TabPage strInTabPage;
        private Button shdowColorButton;
        private Button frameColorButton;
        private CheckBox strDeleteCheckBox;
        private Panel frameColorPanel;
        private Label label35;
        private Panel shadowColorPanel;
        private Label label32;
        private NumericUpDown shadowNumeric;
        private ComboBox strComboBox;
        private ComboBox strDirectionComboBox;
        private Panel strGradetionColor1Panel;
        private Label label21;
        private CheckBox strGradetionCheckBox;
        private Panel strColorPanel;
        private Label label20;
        private TextBox fontDecoBox;
        private Label label19;
        private TextBox fontStyleBox;
        private TextBox fontSizeBox;
        private Label label18;
        private Label label15;
        private TextBox fontNameBox;
        private Button fontSetButton;
        private Label label14;
        private TextBox textBox;
        private GroupBox groupBox9;
        private CheckBox frameCheckBox;
        private GroupBox groupBox5;
        private CheckBox shadowCheckBox;
        private GroupBox groupBox4;
        private Button strGradeColor2Button;
        private Button strGradeColor1Button;
        private PictureBox strGradetionPictureBox;
        private Panel strGradetionColor2Panel;
        private TabPage strSetTabPage;
        private ComboBox strSubComboBox;
        private GroupBox groupBox7;
        private NumericUpDown strUpSpaceNumeric;
        private NumericUpDown strLeftSpaceNumeric;
        private Label label30;
        private Label label28;
        private Label label27;
        private Button strDownMoveButton;
        private Button strRightMoveButton;
        private Button strLeftMoveButton;
        private Button strCenterMoveButton;
        private Button strUpMoveButton;
        private Label label29;
        private GroupBox groupBox8;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Button strDownButton;
        private Button strRightButton;
        private Button strLeftButton;
        private Button strRegularButton;
        private PictureBox ArrowStrImg;
        private Label label26;
        private PictureBox strImgBox;
        private PictureBox leftPictureBox;
        private PictureBox rightPictureBox;
        private FontDialog fontDialog;
        private PrintDialog printDialog;
        public System.Drawing.Printing.PrintDocument printDocument;
        private ImageList imageList32;
        private ComboBox faceCombo;
        private PictureBox OUpictureBox;
        private PictureBox FRpictureBox;
        private PictureBox LRpictureBox;
        private OpenFileDialog picOpenFileDialog;
        private OpenFileDialog dataOpenFileDialog;
        private SaveFileDialog dataSaveFileDialog;
        private ToolStripMenuItem 新規作成ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 開くToolStripMenuItem;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 印刷ToolStripMenuItem;
        private ToolStripMenuItem グリッド線表示ToolStripMenuItem;
        private ToolStripMenuItem 取扱説明書ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private OpenFileDialog patternOpenFileDialog;
        private Label label3;
        private ColorDialog colorDialog;
        private ProgressBar pattSizeBar;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ListView patternListBox1;
        private TabPage tabPage2;
        private ListView patternListBox2;
        private TabPage tabPage3;
        private ListView patternListBox3;
        private Button downButton;
        private NumericUpDown rotateUpDown;
        private Label label11;
        private Button upButton;
        private Label label38;
        private ImageList imagePatList;
        private ToolStripMenuItem プレビューtoolStripMenuItem;
        private ToolStripMenuItem 画像保存toolStripMenuItem;
        private SaveFileDialog picSaveFileDialog;
        private PageSetupDialog pageSetupDialog;
        private Button chengeButton;
        private GroupBox groupBox10;
        private NumericUpDown pointNumericUpDown;
        private NumericUpDown heightNumericUpDown;
        private NumericUpDown widthNumericUpDown;
        private Label label4;
        private CheckBox whiteFrameCheck;
        private Label label31;
        private Label label17;
        private Label label33;
        private NumericUpDown rNumericUpDown;
        private ToolTip toolTip;
        private GroupBox groupBox11;
        private Label label7;
        private NumericUpDown keiCountNumeric;
        private Panel keiColorPanel;
        private ListBox lineListBox;
        private Button lineColorButton;
        private Label label8;
        private Button strGradeChengeButton;



        //オブジェクト環境設定
        public void InitializeObject()
        {
            // This one 32×32 bitmap is assigned to five image properties below, so they all share
            // the same instance. Disposing it or drawing into it through any one of those controls
            // changes what every one of them shows.
            Bitmap wk = new Bitmap(32, 32);	//イメージをインスタンス
            using (Graphics g = Graphics.FromImage(wk))
            {
                // Clearing to Color.Transparent sets every pixel to zero alpha, so the placeholder
                // shows whatever lies behind the control.
                g.Clear(Color.Transparent);		//Bitmapを透明に初期化	
            }
            patternImgBox.BackgroundImage = wk;

            leftPictureBox.Image = wk;
            leftPictureBox.BackgroundImage = wk;

            rightPictureBox.Image = wk;
            rightPictureBox.BackgroundImage = wk;

            // Reassigning wk only changes the local variable. The controls above keep referencing
            // the 32×32 bitmap, while the next two picture boxes share this new 96×96 one.
            wk = new Bitmap(96, 96);
            using (Graphics g = Graphics.FromImage(wk))
            {
                g.Clear(Color.Transparent);
            }
            pictureImgBox.Image = wk;
            strImgBox.Image = wk;


            // Index 0 has to exist, so lineListBox must already hold at least one entry from the
            // designer; on an empty list this throws ArgumentOutOfRangeException.
            lineListBox.SelectedIndex = 0;//線種の初期化

            FrameReset();    //枠用パネルの色を設定する

        }

        //データ初期設定
        public void InitializeData()
        {
            //基本データ初期化
            markData.width = 30.0f;
            markData.height = 70.0f;

            // Every colour is stored as three separate integer channels instead of a Color value.
            // Here 128,128,128 gives mid grey for both the outline colour and the bend-line
            // colour.
            markData.lineColorPanel_R = 128;
            markData.lineColorPanel_G = 128;
            markData.lineColorPanel_B = 128;
            markData.bendLineColorPanel_R = 128;
            markData.bendLineColorPanel_G = 128;
            markData.bendLineColorPanel_B = 128;

            // Only the plain fill starts enabled, in white. Pattern and gradient start off, with
            // white as their first colour and black as their second.
            markData.paintEnabled = true;
            markData.colorPanel_R = 255;
            markData.colorPanel_G = 255;
            markData.colorPanel_B = 255;

            markData.patternEnabled = false;
            markData.patternNo = 0;
            markData.pattRotate = 0.0f;
            markData.patFileName = "";
            markData.patternColor1Panel_R = 255;
            markData.patternColor1Panel_G = 255;
            markData.patternColor1Panel_B = 255;
            markData.patternColor2Panel_R = 0;
            markData.patternColor2Panel_G = 0;
            markData.patternColor2Panel_B = 0;

            markData.gradeEnabled = false;
            markData.gradeDirection = 0;
            markData.gradeColor1Panel_R = 255;
            markData.gradeColor1Panel_G = 255;
            markData.gradeColor1Panel_B = 255;
            markData.gradeColor2Panel_R = 0;
            markData.gradeColor2Panel_G = 0;
            markData.gradeColor2Panel_B = 0;

            // spaceUp and spaceLeft both start at 10.
            markData.spaceUp = 10;
            markData.spaceLeft = 10;

            //全体編集初期化
            allAreaData.PicEnabled = false;
            // The whole-area, left and right records get exactly the same defaults in three
            // repeated blocks. A field added to AreaData needs its default written into all three
            // blocks.
            allAreaData.PicFileName = "";
            allAreaData.PicPosition = 0;
            allAreaData.PicRotate = 0;
            allAreaData.PicRatio = false;

            allAreaData.frameEnabled = false;
            // The frame point starts at (0, 15) and the corner radius starts at 0.
            allAreaData.framePointF = new PointF(0.0f, 15.0f);
            allAreaData.frameRadius = 0;
            // Frame size is taken from the numeric controls as they stand after
            // InitializeComponent. The decimal-to-int cast truncates toward zero, so a value of
            // 12.7 would be stored as 12.
            allAreaData.frameWidth = (int)widthNumericUpDown.Value;
            allAreaData.frameHeight = (int)heightNumericUpDown.Value;

            // keiCount and keiLine start at 0, with black as the colour.
            allAreaData.keiCount = 0;
            allAreaData.keiLine = 0;
            allAreaData.keiColor_R = 0;
            allAreaData.keiColor_G = 0;
            allAreaData.keiColor_B = 0;

            allAreaData.TstrEnabled = false;
            // There are two parallel text groups, the T-prefixed one and the plain Str one. Both
            // are set field for field in the same way: the current font of fontDialog, an empty
            // string, position 0, no rotation and a (0,0) offset.
            allAreaData.TStrFont = fontDialog.Font;
            allAreaData.TStr = "";
            allAreaData.TStrPosition = 0;
            allAreaData.TStrRotate = 0;
            allAreaData.TDifferencePoint = new PointF(0.0f, 0.0f);

            // Text colour starts black. Frame, shadow and gradient start disabled, with black
            // frame, grey shadow with offset 0, and a white-to-black gradient.
            allAreaData.TStrColorPanel_R = 0;
            allAreaData.TStrColorPanel_G = 0;
            allAreaData.TStrColorPanel_B = 0;

            allAreaData.TStrFrameEnabled = false;
            allAreaData.TStrFrameColorPanel_R = 0;
            allAreaData.TStrFrameColorPanel_G = 0;
            allAreaData.TStrFrameColorPanel_B = 0;

            allAreaData.TStrShadowEnabled = false;
            allAreaData.TStrShadowDot = 0.0f;
            allAreaData.TStrShadowColorPanel_R = 128;
            allAreaData.TStrShadowColorPanel_G = 128;
            allAreaData.TStrShadowColorPanel_B = 128;

            allAreaData.TStrGradeEnabled = false;
            allAreaData.TGradeDirection = 0;
            allAreaData.TStrGradeColor1Panel_R = 255;
            allAreaData.TStrGradeColor1Panel_G = 255;
            allAreaData.TStrGradeColor1Panel_B = 255;
            allAreaData.TStrGradeColor2Panel_R = 0;
            allAreaData.TStrGradeColor2Panel_G = 0;
            allAreaData.TStrGradeColor2Panel_B = 0;
            allAreaData.TStrRotate = 0;

            // The plain Str group mirrors the T-prefixed group above, with the same defaults.
            allAreaData.StrEnabled = false;
            allAreaData.StrFont = fontDialog.Font;
            allAreaData.Str = "";
            allAreaData.StrPosition = 0;
            allAreaData.StrRotate = 0;
            allAreaData.DifferencePoint = new PointF(0.0f, 0.0f);

            allAreaData.StrColorPanel_R = 0;
            allAreaData.StrColorPanel_G = 0;
            allAreaData.StrColorPanel_B = 0;

            allAreaData.StrFrameEnabled = false;
            allAreaData.StrFrameColorPanel_R = 0;
            allAreaData.StrFrameColorPanel_G = 0;
            allAreaData.StrFrameColorPanel_B = 0;

            allAreaData.StrShadowEnabled = false;
            allAreaData.StrShadowDot = 0.0f;
            allAreaData.StrShadowColorPanel_R = 128;
            allAreaData.StrShadowColorPanel_G = 128;
            allAreaData.StrShadowColorPanel_B = 128;

            allAreaData.StrGradeEnabled = false;
            allAreaData.GradeDirection = 0;
            allAreaData.StrGradeColor1Panel_R = 255;
            allAreaData.StrGradeColor1Panel_G = 255;
            allAreaData.StrGradeColor1Panel_B = 255;
            allAreaData.StrGradeColor2Panel_R = 0;
            allAreaData.StrGradeColor2Panel_G = 0;
            allAreaData.StrGradeColor2Panel_B = 0;
            allAreaData.StrRotate = 0;

            // The four PointF fields start at the origin.
            allAreaData.LU = new PointF(0f, 0f);
            allAreaData.RU = new PointF(0f, 0f);
            allAreaData.LD = new PointF(0f, 0f);
            allAreaData.RD = new PointF(0f, 0f);

            //左カバー編集初期化
            leftAreaData.PicEnabled = false;
            // Same defaults as allAreaData, applied to the left record.
            leftAreaData.PicFileName = "";
            leftAreaData.PicPosition = 0;
            leftAreaData.PicRotate = 0;
            leftAreaData.PicRatio = false;

            leftAreaData.frameEnabled = false;
            leftAreaData.framePointF = new PointF(0.0f, 15.0f);
            leftAreaData.frameRadius = 0;
            leftAreaData.frameWidth = (int)widthNumericUpDown.Value;
            leftAreaData.frameHeight = (int)heightNumericUpDown.Value;

            leftAreaData.keiCount = 0;
            leftAreaData.keiLine = 0;
            leftAreaData.keiColor_R = 0;
            leftAreaData.keiColor_G = 0;
            leftAreaData.keiColor_B = 0;

            leftAreaData.TstrEnabled = false;
            leftAreaData.TStrFont = fontDialog.Font;
            leftAreaData.TStr = "";
            leftAreaData.TStrPosition = 0;
            leftAreaData.TStrRotate = 0;
            leftAreaData.TDifferencePoint = new PointF(0.0f, 0.0f);

            leftAreaData.TStrColorPanel_R = 0;
            leftAreaData.TStrColorPanel_G = 0;
            leftAreaData.TStrColorPanel_B = 0;
            leftAreaData.TStrFrameEnabled = false;
            leftAreaData.TStrFrameColorPanel_R = 0;
            leftAreaData.TStrFrameColorPanel_G = 0;
            leftAreaData.TStrFrameColorPanel_B = 0;

            leftAreaData.TStrShadowEnabled = false;
            leftAreaData.TStrShadowDot = 0.0f;
            leftAreaData.TStrShadowColorPanel_R = 128;
            leftAreaData.TStrShadowColorPanel_G = 128;
            leftAreaData.TStrShadowColorPanel_B = 128;

            leftAreaData.TStrGradeEnabled = false;
            leftAreaData.TGradeDirection = 0;
            leftAreaData.TStrGradeColor1Panel_R = 255;
            leftAreaData.TStrGradeColor1Panel_G = 255;
            leftAreaData.TStrGradeColor1Panel_B = 255;
            leftAreaData.TStrGradeColor2Panel_R = 0;
            leftAreaData.TStrGradeColor2Panel_G = 0;
            leftAreaData.TStrGradeColor2Panel_B = 0;

            leftAreaData.TStrRotate = 0;

            leftAreaData.StrEnabled = false;
            leftAreaData.StrFont = fontDialog.Font;
            leftAreaData.Str = "";
            leftAreaData.StrPosition = 0;
            leftAreaData.StrRotate = 0;
            leftAreaData.DifferencePoint = new PointF(0.0f, 0.0f);

            leftAreaData.StrColorPanel_R = 0;
            leftAreaData.StrColorPanel_G = 0;
            leftAreaData.StrColorPanel_B = 0;
            leftAreaData.StrFrameEnabled = false;
            leftAreaData.StrFrameColorPanel_R = 0;
            leftAreaData.StrFrameColorPanel_G = 0;
            leftAreaData.StrFrameColorPanel_B = 0;

            leftAreaData.StrShadowEnabled = false;
            leftAreaData.StrShadowDot = 0.0f;
            leftAreaData.StrShadowColorPanel_R = 128;
            leftAreaData.StrShadowColorPanel_G = 128;
            leftAreaData.StrShadowColorPanel_B = 128;

            leftAreaData.StrGradeEnabled = false;
            leftAreaData.GradeDirection = 0;
            leftAreaData.StrGradeColor1Panel_R = 255;
            leftAreaData.StrGradeColor1Panel_G = 255;
            leftAreaData.StrGradeColor1Panel_B = 255;
            leftAreaData.StrGradeColor2Panel_R = 0;
            leftAreaData.StrGradeColor2Panel_G = 0;
            leftAreaData.StrGradeColor2Panel_B = 0;
            leftAreaData.StrRotate = 0;

            leftAreaData.LU = new PointF(0f, 0f);
            leftAreaData.RU = new PointF(0f, 0f);
            leftAreaData.LD = new PointF(0f, 0f);
            leftAreaData.RD = new PointF(0f, 0f);


            //右カバー編集初期化
            rightAreaData.PicEnabled = false;
            // Same defaults again, applied to the right record; only the blank-line grouping
            // differs.
            rightAreaData.PicFileName = "";
            rightAreaData.PicPosition = 0;
            rightAreaData.PicRotate = 0;
            rightAreaData.PicRatio = false;
            rightAreaData.frameEnabled = false;
            rightAreaData.framePointF = new PointF(0.0f, 15.0f);
            rightAreaData.frameRadius = 0;
            rightAreaData.frameWidth = (int)widthNumericUpDown.Value;
            rightAreaData.frameHeight = (int)heightNumericUpDown.Value;
            rightAreaData.keiCount = 0;
            rightAreaData.keiLine = 0;
            rightAreaData.keiColor_R = 0;
            rightAreaData.keiColor_G = 0;
            rightAreaData.keiColor_B = 0;
            rightAreaData.TstrEnabled = false;
            rightAreaData.TStrFont = fontDialog.Font;
            rightAreaData.TStr = "";
            rightAreaData.TStrPosition = 0;
            rightAreaData.TStrRotate = 0;
            rightAreaData.TDifferencePoint = new PointF(0.0f, 0.0f);
            rightAreaData.TStrColorPanel_R = 0;
            rightAreaData.TStrColorPanel_G = 0;
            rightAreaData.TStrColorPanel_B = 0;
            rightAreaData.TStrFrameEnabled = false;
            rightAreaData.TStrFrameColorPanel_R = 0;
            rightAreaData.TStrFrameColorPanel_G = 0;
            rightAreaData.TStrFrameColorPanel_B = 0;
            rightAreaData.TStrShadowEnabled = false;
            rightAreaData.TStrShadowDot = 0.0f;
            rightAreaData.TStrShadowColorPanel_R = 128;
            rightAreaData.TStrShadowColorPanel_G = 128;
            rightAreaData.TStrShadowColorPanel_B = 128;
            rightAreaData.TStrGradeEnabled = false;
            rightAreaData.TGradeDirection = 0;
            rightAreaData.TStrGradeColor1Panel_R = 255;
            rightAreaData.TStrGradeColor1Panel_G = 255;
            rightAreaData.TStrGradeColor1Panel_B = 255;
            rightAreaData.TStrGradeColor2Panel_R = 0;
            rightAreaData.TStrGradeColor2Panel_G = 0;
            rightAreaData.TStrGradeColor2Panel_B = 0;
            rightAreaData.TStrRotate = 0;
            rightAreaData.StrEnabled = false;
            rightAreaData.StrFont = fontDialog.Font;
            rightAreaData.Str = "";
            rightAreaData.StrPosition = 0;
            rightAreaData.StrRotate = 0;
            rightAreaData.DifferencePoint = new PointF(0.0f, 0.0f);
            rightAreaData.StrColorPanel_R = 0;
            rightAreaData.StrColorPanel_G = 0;
            rightAreaData.StrColorPanel_B = 0;
            rightAreaData.StrFrameEnabled = false;
            rightAreaData.StrFrameColorPanel_R = 0;
            rightAreaData.StrFrameColorPanel_G = 0;
            rightAreaData.StrFrameColorPanel_B = 0;
            rightAreaData.StrShadowEnabled = false;
            rightAreaData.StrShadowDot = 0.0f;
            rightAreaData.StrShadowColorPanel_R = 128;
            rightAreaData.StrShadowColorPanel_G = 128;
            rightAreaData.StrShadowColorPanel_B = 128;
            rightAreaData.StrGradeEnabled = false;
            rightAreaData.GradeDirection = 0;
            rightAreaData.StrGradeColor1Panel_R = 255;
            rightAreaData.StrGradeColor1Panel_G = 255;
            rightAreaData.StrGradeColor1Panel_B = 255;
            rightAreaData.StrGradeColor2Panel_R = 0;
            rightAreaData.StrGradeColor2Panel_G = 0;
            rightAreaData.StrGradeColor2Panel_B = 0;
            rightAreaData.StrRotate = 0;
            rightAreaData.LU = new PointF(0f, 0f);
            rightAreaData.RU = new PointF(0f, 0f);
            rightAreaData.LD = new PointF(0f, 0f);
            rightAreaData.RD = new PointF(0f, 0f);
        }

        //表示環境設定
        public void InitializeView()
        {
            // Document is assigned first, so the dialog's PageSettings and PrinterSettings used
            // below come from this document's printer.
            pageSetupDialog.Document = printDocument;	//ページ設定情報をドキュメントと関連づける
            pageSetupDialog.PageSettings.PaperSize.RawKind = 43; //はがきサイズ
            pageSetupDialog.PageSettings.Landscape = false;	//印刷の向きを縦にする
            // Margins are measured in hundredths of an inch. Only the left and top margins are set
            // to zero here.
            pageSetupDialog.PageSettings.Margins.Left = 0;	//印刷の左余白情報を 0 に設定する
            pageSetupDialog.PageSettings.Margins.Top = 0;	//印刷の上余白情報を 0 に設定する
            printDocument.DefaultPageSettings = pageSetupDialog.PageSettings;	//印刷情報をドキュメントに設定する
                                                                                //プリンター選択設定
            printForm.comboBox.Items.Clear();	//コンボボックスの登録をクリアする
            // Both combo boxes are emptied before filling, so running this method again does not
            // add duplicate entries.
            printForm.papSizeComboBox.Items.Clear();	//コンボボックスの登録をクリアする

            // i tracks the position of each paper size in the printer's list. postNo keeps the
            // position of the postcard entry and stays 0 if no entry matches.
            int i = 0;	//用紙サイズカウンタ初期化
            int postNo = 0;
            foreach (System.Drawing.Printing.PaperSize ps in printDocument.PrinterSettings.PaperSizes)	//用紙サイズコレクションをステップ処理する
            {
                // The two combo boxes are filled in the same order: comboBox holds PaperSize
                // objects and papSizeComboBox holds their names. The same index therefore refers
                // to the same paper in both.
                printForm.comboBox.Items.Add(ps);	//コンボボックスに用紙サイズを登録する
                printForm.papSizeComboBox.Items.Add(ps.PaperName);	//コンボボックスに用紙サイズを登録する
                // Both spellings of the postcard name are accepted, and a later match overwrites
                // an earlier one. For example, with the list A4, B5, はがき, postNo ends at 2; with
                // no match it stays 0, so the first paper is selected.
                if (ps.PaperName == "はがき" || ps.PaperName == "ハガキ")	//はがきサイズのみを取得する
                {
                    postNo = i;
                }
                i++;
            }
            // This assumes the printer reports at least one paper size. An empty list leaves both
            // combo boxes empty, and index 0 cannot be selected.
            printForm.comboBox.SelectedIndex = postNo;	//用紙サイズコレクションの要素を表示する
            printForm.papSizeComboBox.SelectedIndex = postNo;	//用紙サイズコレクションの要素を表示する
            // The cast succeeds because comboBox contains only PaperSize objects. The chosen
            // postcard entry replaces the kind-43 size set earlier, in both the document and the
            // page setup dialog.
            printDocument.DefaultPageSettings.PaperSize = (System.Drawing.Printing.PaperSize)printForm.comboBox.SelectedItem;	//印刷情報をドキュメントに設定する
            pageSetupDialog.PageSettings.PaperSize = (System.Drawing.Printing.PaperSize)printForm.comboBox.SelectedItem;	//印刷情報をダイアログに設定する
            // The print dialog is given the page setup dialog's printer settings, so both dialogs
            // start from the same printer selection.
            printDialog.PrinterSettings = pageSetupDialog.PrinterSettings;	//印刷情報をダイアログに設定する
            printDialog.Document = printDocument;	//印刷情報をダイアログに設定する
            // The preview on Form2 renders the same printDocument, so page settings applied to it
            // show up in the preview.
            printForm.printPreviewControl.Document = printDocument;	//印刷情報をプレビューに設定する
            // Shows the name of the printer's default paper source on Form2.
            printForm.casseteLabel.Text = printDialog.PrinterSettings.DefaultPageSettings.PaperSource.SourceName;	//用紙送りを表示する
        }

        //グリッド線描画
        private void GridDraw()
        {
            float editX;

            // The bitmap matches the box's pixel size, and its resolution is forced to 100 dpi.
            // That makes DpiX and DpiY on its Graphics 100, so 1 mm equals 100/25.4 ≈ 3.94 pixels.
            Bitmap img = new Bitmap(drawShowBox.Width, drawShowBox.Height);
            img.SetResolution(100.0f, 100.0f);
            // A fully transparent bitmap of the same size, used as the background when the grid is
            // switched off.
            Bitmap img2 = new Bitmap(drawShowBox.Width, drawShowBox.Height);
            using (Graphics g2 = Graphics.FromImage(img2))
            {
                g2.Clear(Color.Transparent);
            }
            // When the grid is off, the unused white bitmap is disposed. The previous background
            // is also disposed before it is replaced; the ?. covers the first call, when there is
            // none.
            if (!グリッド線表示ToolStripMenuItem.Checked)
            {
                img.Dispose();
                drawShowBox.BackgroundImage?.Dispose();
                drawShowBox.BackgroundImage = img2;
                return;
            }
            // The grid is on, so the transparent alternative is not needed.
            img2.Dispose();
            // A dash-dot pen for the outline drawn after the grid lines.
            Pen pen1 = new Pen(Color.RoyalBlue, 0.1f)
            {
                DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot
            };
            Brush brushF = new SolidBrush(Color.White);

            Graphics g1 = Graphics.FromImage(img);
            // With a 400-pixel-wide box at 100 dpi, editX = 400 × 100 / 25.4 ≈ 1574.8. That value
            // serves both as the fill size, still in the default pixel unit, and as the loop
            // bound, in millimetres. Drawing beyond the bitmap is clipped.
            editX = img.Width * g1.DpiX / 25.4F;
            float editY = img.Height * g1.DpiY / 25.4F;
            // Because editX and editY are at least as large as the bitmap whenever dpi ≥ 25.4,
            // this white fill covers the whole image.
            g1.FillRectangle(brushF, 0, 0, editX, editY);
            // From here on, coordinates and pen widths are read as millimetres. The 0.1f pens draw
            // 0.1 mm wide, about 0.39 pixels at 100 dpi, and each step of i moves 1 mm.
            g1.PageUnit = GraphicsUnit.Millimeter;
            g1.PageScale = 1;
            for (int i = 0; i < editX; i++)
            {
                Pen pen;
                // Colour rule: multiples of 10 are pink, other multiples of 5 are light sky blue,
                // and the rest are lavender. For example, i = 3 is lavender, i = 15 is sky blue
                // and i = 20 is pink.
                if (i % 5 == 0)
                {
                    pen = new Pen(Color.LightSkyBlue, 0.1f);
                }
                else
                {
                    pen = new Pen(Color.Lavender, 0.1f);
                }
                if (i % 10 == 0)
                {
                    // Every multiple of 10 is also a multiple of 5, so a sky-blue pen was just
                    // created. It is disposed before being replaced, so each pen object is
                    // released.
                    pen.Dispose();
                    pen = new Pen(Color.LightPink, 0.1f);
                }
                // A vertical line at x = i mm, running from the top down to editY mm.
                g1.DrawLine(pen, i, 0, i, editY);
                // The horizontal line uses i too, so rows and columns share the same colour rule.
                // Its end point img.Width is in millimetres here and reaches past the edge.
                g1.DrawLine(pen, 0, i, img.Width, i);
                // A fresh pen is created and disposed in every iteration, so no pen outlives the
                // loop.
                pen.Dispose();
            }
            // The outline is 100 × 148 mm starting at the page origin, the same size as a Japanese
            // postcard. At 100 dpi it spans about 393.7 × 582.7 pixels.
            int W = 100;
            int H = 148;
            g1.DrawRectangle(pen1, 0, 0, W, H);
            g1.PageUnit = GraphicsUnit.Pixel;
            // The old background is disposed before it is replaced, so repeated redraws do not
            // keep old bitmaps alive.
            drawShowBox.BackgroundImage?.Dispose();
            drawShowBox.BackgroundImage = img;
            // The Graphics, the outline pen and the brush are disposed, but img is not, because
            // drawShowBox now uses it as its background.
            g1.Dispose();
            pen1.Dispose();
            brushF.Dispose();
        }
    }
}

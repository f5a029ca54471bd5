using System.Drawing;

namespace bookMark
{
    /// <summary>
    /// 面（全体・左面・右面）ごとの設定：白枠と罫線、画像、縦書き文字(TStr)、横書き文字(Str)、面の座標
    /// </summary>
    public struct AreaData
    {
        //枠の要素
        public bool frameEnabled;
        public PointF framePointF;
        public int frameWidth;
        public int frameHeight;
        public int frameRadius;

        //罫線の要素
        public int keiCount;
        public int keiLine;
        public byte keiColor_R;
        public byte keiColor_G;
        public byte keiColor_B;

        //写真の要素
        public bool PicEnabled;
        public string PicFileName;
        public int PicPosition;
        public int PicRotate;
        public bool PicRatio;

        //縦書き文字の要素
        public bool TstrEnabled;
        public Font TStrFont;
        public string TStr;
        public int TStrPosition;
        public PointF TDifferencePoint;
        public byte TStrColorPanel_R;
        public byte TStrColorPanel_G;
        public byte TStrColorPanel_B;
        public bool TStrFrameEnabled;
        public byte TStrFrameColorPanel_R;
        public byte TStrFrameColorPanel_G;
        public byte TStrFrameColorPanel_B;
        public bool TStrShadowEnabled;
        public float TStrShadowDot;
        public byte TStrShadowColorPanel_R;
        public byte TStrShadowColorPanel_G;
        public byte TStrShadowColorPanel_B;
        public bool TStrGradeEnabled;
        public int TGradeDirection;
        public byte TStrGradeColor1Panel_R;
        public byte TStrGradeColor1Panel_G;
        public byte TStrGradeColor1Panel_B;
        public byte TStrGradeColor2Panel_R;
        public byte TStrGradeColor2Panel_G;
        public byte TStrGradeColor2Panel_B;
        public int TStrRotate;

        //横書き文字の要素
        public bool StrEnabled;
        public Font StrFont;
        public string Str;
        public int StrPosition;
        public PointF DifferencePoint;
        public byte StrColorPanel_R;
        public byte StrColorPanel_G;
        public byte StrColorPanel_B;
        public bool StrFrameEnabled;
        public byte StrFrameColorPanel_R;
        public byte StrFrameColorPanel_G;
        public byte StrFrameColorPanel_B;
        public bool StrShadowEnabled;
        public float StrShadowDot;
        public byte StrShadowColorPanel_R;
        public byte StrShadowColorPanel_G;
        public byte StrShadowColorPanel_B;
        public bool StrGradeEnabled;
        public int GradeDirection;
        public byte StrGradeColor1Panel_R;
        public byte StrGradeColor1Panel_G;
        public byte StrGradeColor1Panel_B;
        public byte StrGradeColor2Panel_R;
        public byte StrGradeColor2Panel_G;
        public byte StrGradeColor2Panel_B;
        public int StrRotate;

        //面の座標（左上・右上・左下・右下・中央上・中央下）
        public PointF LU;
        public PointF RU;
        public PointF LD;
        public PointF RD;
        public PointF CU;
        public PointF CD;
    }
}

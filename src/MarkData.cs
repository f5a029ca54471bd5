/*
 * Holds a bookmark's whole design as a plain value type: its size, the outline and fold-line
 * colours, and the settings of three fill styles (solid, pattern, gradient), each with its own
 * on/off flag.
 */
namespace bookMark
{
    /// <summary>
    /// しおり全体の設定（大きさ・輪郭線・折り線・塗りつぶし・パターン・グラデーション）
    /// </summary>
    public struct MarkData
    {
        public float width;
        public float height;

        /// <summary>
        /// Each colour is kept as three separate bytes from 0 to 255 rather than as a Color.
        /// </summary>
        public byte lineColorPanel_R;
        public byte lineColorPanel_G;
        public byte lineColorPanel_B;
        public byte bendLineColorPanel_R;
        public byte bendLineColorPanel_G;
        public byte bendLineColorPanel_B;

        public bool paintEnabled;
        public byte colorPanel_R;
        public byte colorPanel_G;
        public byte colorPanel_B;

        public bool patternEnabled;
        public int patternNo;
        public float pattSize;
        public float pattRotate;
        /// <summary>
        /// Being a string, patFileName is null in a default-initialized struct.
        /// </summary>
        public string patFileName;
        public byte patternColor1Panel_R;
        public byte patternColor1Panel_G;
        public byte patternColor1Panel_B;
        public byte patternColor2Panel_R;
        public byte patternColor2Panel_G;
        public byte patternColor2Panel_B;

        public bool gradeEnabled;
        public int gradeDirection;
        public byte gradeColor1Panel_R;
        public byte gradeColor1Panel_G;
        public byte gradeColor1Panel_B;
        public byte gradeColor2Panel_R;
        public byte gradeColor2Panel_G;
        public byte gradeColor2Panel_B;

        public int spaceLeft;
        public int spaceUp;
    }
}

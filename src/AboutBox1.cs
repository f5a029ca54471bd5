using System;
using System.Reflection;
using System.Windows.Forms;

namespace bookMark
{
    /// <summary>
    /// バージョン情報：プログラム名とバージョンをアセンブリの属性から表示します。
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = product + " のバージョン情報";
            this.labelProductName.Text = product;
            this.labelVersion.Text = "バージョン " + assembly.GetName().Version.ToString();
            this.labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
        }
    }
}

/*
 * Shared helpers that run each test on its own STA thread with a new Form1 and that read and write
 * private fields and call private methods by reflection. They also answer modal dialogs from a
 * timer and measure colours in the drawn bookmark by millimetre. Dialog answers must be queued
 * before the call that opens the dialog, since that call blocks until the dialog closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using bookMark;

/// <summary>
/// テスト用の補助：UI スレッドでの実行、Form1 の非公開メンバーの読み書き、モーダルダイアログへの応答、
/// 描かれたしおり（drawShowBox.Image、100 dpi、印刷ずれ 5 mm）の色の読み取り。
/// </summary>
static class Ui
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>本体を STA の UI スレッドで実行する（ハングしたら失敗にする）。</summary>
    public static void Run(Action<Form1> body)
    {
        Exception error = null;
        // Errors are captured on the UI thread and rethrown here, wrapped; a run still going after
        // 120 seconds fails as a timeout.
        var t = new Thread(() =>
        {
            Form1 f = null;
            try { f = new Form1(); body(f); }
            catch (Exception e) { error = e; }
            finally { if (f != null) Set(f, "dataNoSaved", false); f?.Dispose(); }
        });
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        if (!t.Join(TimeSpan.FromSeconds(120))) throw new TimeoutException("UI thread hung");
        if (error != null) throw new Exception("UI thread failed: " + error.Message, error);
    }

    /// <summary>
    /// Walks up the base types; a name found nowhere ends in a NullReferenceException once the type
    /// becomes null.
    /// </summary>
    static FieldInfo Find(Type t, string name) => t.GetField(name, All) ?? Find(t.BaseType, name);

    public static T Field<T>(object o, string name) => (T)Find(o.GetType(), name).GetValue(o);

    public static void Set(object o, string name, object value) => Find(o.GetType(), name).SetValue(o, value);

    /// <summary>メソッドを呼ぶ。イベントハンドラーには (null, EventArgs.Empty) を渡す。</summary>
    public static object Call(object o, string name, params object[] args)
    {
        // Takes the first method with that name, so overloads are not told apart.
        var m = o.GetType().GetMethods(All).First(x => x.Name == name);
        if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
        // Unwraps the reflection wrapper so a test sees the handler's own exception.
        try { return m.Invoke(o, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    /// <summary>
    /// 次に開くモーダルなフォーム（ダイアログ、メッセージボックス）に answer の結果で答える。
    /// </summary>
    public static void Answer(Func<Form, DialogResult> answer)
    {
        // Forms already open at this point are ignored, so only a dialog opened later is answered.
        var before = Application.OpenForms.Cast<Form>().ToList();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        int ticks = 0, seen = 0;
        timer.Tick += (s, e) =>
        {
            var open = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && !before.Contains(x));
            // A new dialog is acted on only at its fourth sighting, about 150 ms after it appears.
            // Ticks that pass without an answer stop the timer after 400 of them, about 20
            // seconds.
            if (open == null || seen++ < 3) { if (++ticks > 400) timer.Stop(); return; }
            timer.Stop();
            var result = answer(open);
            // None leaves the closing to the answer itself, as when it clicks a dialog button.
            if (result != DialogResult.None) open.DialogResult = result;
        };
        timer.Start();
    }

    /// <summary>Form1 のダイアログ（colorDialog など）に値を入れて OK で答える。</summary>
    public static void AnswerColor(Form1 f, Color c) =>
        Answer(d => { Field<ColorDialog>(f, "colorDialog").Color = c; return DialogResult.OK; });

    /// <summary>
    /// ファイルダイアログにファイル名を入れて「開く／保存」を押す（Mono のダイアログが結果を OK にする）。
    /// warned があれば、その後に出るメッセージボックスの本文を渡して OK で閉じる。
    /// </summary>
    public static void AnswerFile(Form1 f, string dialog, string path, Action<string> warned = null) =>
        Answer(d =>
        {
            // Queued before the click so that the message box the click may raise is caught.
            if (warned != null) Answer(m => { warned(Text(m)); return DialogResult.OK; });
            var dlg = Field<FileDialog>(f, dialog);
            // Fills the Mono file dialog's own name box and presses its open/save button.
            Field<ComboBox>(dlg, "fileNameComboBox").Text = path;
            Field<Button>(dlg, "openSaveButton").PerformClick();
            return DialogResult.None;
        });

    /// <summary>画像でないファイルをファイルダイアログで選んで handler を呼び、出た警告の本文を返す。</summary>
    public static string PickNotAnImage(Form1 f, string dialog, string handler)
    {
        var path = Temp("notimage.png");
        File.WriteAllText(path, "not an image");
        string warning = null;
        AnswerFile(f, dialog, path, m => warning = m);
        Call(f, handler);
        return warning;
    }

    /// <summary>メッセージボックスならその本文、ほかのフォームならタイトル。</summary>
    public static string Text(Form d) => d.GetType().Name == "MessageBoxForm" ? Field<string>(d, "msgbox_text") : d.Text;

    public static Bitmap Drawn(Form1 f) => (Bitmap)Field<PictureBox>(f, "drawShowBox").Image;

    /// <summary>
    /// Adds the 5 mm print offset and converts at 100 dpi: 20 mm gives round(25 × 100 / 25.4) = 98.
    /// </summary>
    public static int Px(float mm) => (int)Math.Round((mm + 5) * 100 / 25.4);

    public static Color At(Form1 f, float xmm, float ymm) => Drawn(f).GetPixel(Px(xmm), Px(ymm));

    /// <summary>
    /// Requires a mostly opaque pixel with each channel within tol of b.
    /// </summary>
    public static bool Same(Color a, Color b, int tol = 24) =>
        a.A > 200 && Math.Abs(a.R - b.R) <= tol && Math.Abs(a.G - b.G) <= tol && Math.Abs(a.B - b.B) <= tol;

    /// <summary>細い線の画素：色 c が白や透明と混ざった色か。</summary>
    public static bool Tint(Color a, Color c)
    {
        if (a.A < 40) return false;
        int[] p = { a.R, a.G, a.B }, q = { c.R, c.G, c.B };
        // Channels within 40 of c's strongest one form the high set. For red (255, 0, 0) that is R
        // alone, and (255, 128, 128) passes because 255 − 128 ≥ 30.
        var hi = Enumerable.Range(0, 3).Where(i => q[i] >= q.Max() - 40).ToArray();
        var lo = Enumerable.Range(0, 3).Except(hi).ToArray();
        // For a grey, black or white c every channel is high, so a neutral pixel that is not
        // nearly white counts: (200, 200, 200) does, (240, 240, 240) does not.
        if (lo.Length == 0) return p.Max() - p.Min() <= 10 && p.Max() < 235;
        return hi.Min(i => p[i]) - lo.Max(i => p[i]) >= 30;
    }

    /// <summary>mm で表した範囲の中に色 c の画素（tint なら c を帯びた線の画素）がいくつあるか。</summary>
    public static int Count(Form1 f, float x0, float y0, float x1, float y1, Color c, bool tint = false)
    {
        var b = Drawn(f);
        int n = 0;
        // Both bounds are inclusive after conversion to pixels.
        for (int y = Px(y0); y <= Px(y1); y++)
            for (int x = Px(x0); x <= Px(x1); x++)
                if (tint ? Tint(b.GetPixel(x, y), c) : Same(b.GetPixel(x, y), c)) n++;
        return n;
    }

    /// <summary>
    /// Creates the shared bookMarkTests folder under the temp path if it is not there yet.
    /// </summary>
    public static string Temp(string name) =>
        Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bookMarkTests")).FullName, name);

    /// <summary>一色の画像ファイル（PNG）を作る。</summary>
    public static string Image(string name, Color c, int w = 40, int h = 40)
    {
        var path = Temp(name);
        using (var b = new Bitmap(w, h))
        {
            using (var g = Graphics.FromImage(b)) g.Clear(c);
            b.Save(path, System.Drawing.Imaging.ImageFormat.Png);
        }
        return path;
    }
}

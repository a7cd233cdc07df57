/*
 * Tests drive a shown Form1 through its private controls, which they reach by reflection, and
 * check what appears in its error and data boxes and in any window it opens. Each test gets a
 * fresh form. Validate writes sample records to a temporary file, picks a form type, sets the path
 * on both the text box and the MainClass, then clicks the validate button. CloseOpened runs a
 * timer whose ticks fire inside the modal loop of any message box or dialog, read its text and
 * close it, so clicks that would block return with what was shown. Sample records are "#~#"-joined
 * fields, and With swaps one field to make a single bad record.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValidationToolForEReturn;
using Xunit;

public sealed class Form1Tests : IDisposable
{
    // 22 and 15 characters whose first five are letters, as the ID checks need.
    const string Id = "MHBAN00000000000000001";
    const string EstablishmentId = "MHBAN0000000001";

    /// <summary>
    /// Joins fields with the "#~#" separator these record files use; an empty field leaves two
    /// separators side by side.
    /// </summary>
    static string Line(params string[] fields) => string.Join("#~#", fields);

    static string With(string line, int index, string value)
    {
        // StringSplitOptions.None keeps empty fields, so indexes stay aligned with what Line was
        // given.
        string[] fields = line.Split(new[] { "#~#" }, StringSplitOptions.None);
        fields[index] = value;
        return Line(fields);
    }

    /// <summary>
    /// Twenty-three fields; the tests vary index 4 (gender), index 6 (return month and year) and
    /// index 3 (date of birth).
    /// </summary>
    static readonly string Form5 = Line(Id, "RAM KUMAR", "SHYAM KUMAR", "01/01/1980", "M", "N", "042024", "01/04/2010", "01/04/2010",
        "12345", "STATE BANK", "MAIN ROAD", "12, MG ROAD", "", "PUNE", "PUNE", "MAHARASHTRA", "411001", "N", "", "9876543210", "F", "M");
    /// <summary>
    /// Nine fields, the count the Form 10 check requires; index 2 is the return month and year.
    /// </summary>
    static readonly string Form10 = Line(Id, "RAM KUMAR", "042024", "01/01/1980", "M", "30/03/2024", "30/03/2024", "S", "SHYAM KUMAR");
    /// <summary>
    /// The last amount is the sum of the five before it: 100 + 20 + 50 + 5 + 1 = 176, and any other
    /// total is reported as not correct.
    /// </summary>
    static readonly string Form12Header = Line(EstablishmentId, "100", "20", "50", "5", "1", "176");
    /// <summary>
    /// Indexes 9, 11, 14, 16, 18 and 19 repeat the header's 100, 20, 50, 5, 1 and 176, and index 23
    /// is a two-character contribution rate.
    /// </summary>
    static readonly string Form12Detail = Line("042024", "10", "10", "10", "1000", "1000", "1000", "0", "0", "100", "0", "20", "0", "0",
        "50", "0", "5", "0", "1", "176", "1", "1", "1", "12", "0", "0", "0", "0", "2024");
    /// <summary>
    /// The totals match twelve copies of the member line: 12 × 1000 = 12000 wages, and 12 × 120, 37
    /// and 83 give 1440, 444 and 996; index 1 is the member count.
    /// </summary>
    static readonly string Form3Header = Line(EstablishmentId, "1", "042024", "12000", "1440", "444", "996", "0", "0", "0");
    static readonly string Form3Member = Line(Id, "042024", "0", "0", "", "1000", "1000", "0", "120", "37", "83", "0", "", "", "",
        "N", "N", "", "12", "0", "1", "RAM KUMAR", "0", "0", "0", "0", "0", "0");
    // One member in the header needs 12 member lines besides it.
    static readonly string[] Form3Members = Enumerable.Repeat(Form3Member, 12).ToArray();

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with its own form.
    /// </summary>
    readonly Form1 form = new Form1();

    /// <summary>
    /// Showing the form creates its controls and puts it in Application.OpenForms, which
    /// CloseOpened then filters out.
    /// </summary>
    public Form1Tests() { form.Show(); }

    public void Dispose() { form.Dispose(); }

    /// <summary>
    /// Reads a private instance field of the form by name; a wrong name makes GetField return null
    /// and the call throw.
    /// </summary>
    T Get<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

    /// <summary>
    /// TrimEnd drops trailing spaces and line breaks, so comparisons see only the entries.
    /// </summary>
    string ErrorDetails => Get<RichTextBox>("txtErrorLog").Text.TrimEnd();

    string FileData => Get<RichTextBox>("txtFileData").Text.TrimEnd();

    void FillBoxes()
    {
        // Stale text lets a test prove that the action clears both boxes.
        Get<RichTextBox>("txtErrorLog").Text = "old errors";
        Get<RichTextBox>("txtFileData").Text = "old data";
    }

    // Runs the block and reads, then closes, each window it opens beside this test's main window:
    // a message box, the file dialog, or the window of the program's own start.
    string CloseOpened(Action block, Func<Form, string> read)
    {
        string shown = null;
        // A WinForms timer ticks on this thread's message loop, which keeps running inside any
        // modal window the block opens, so a tick can close that window and let the block return.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // ToList copies the open windows first, because closing one changes
            // Application.OpenForms mid-loop.
            foreach (Form opened in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                // Errors from reading or closing are swallowed, so one odd window does not stop
                // the tick; shown keeps the last text read, or null if nothing opened.
                try { shown = read(opened); } catch (Exception) { }
                try { opened.Close(); } catch (Exception) { }
            }
        };
        timer.Start();
        block();
        timer.Dispose();
        return shown;
    }

    // The caption and the message of a box that MessageBox.Show opened.
    static string Message(Form box) =>
        box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box);

    /// <summary>
    /// Null means the click opened no window, which is how a validation that finds errors shows up.
    /// </summary>
    string Click(string button) => CloseOpened(() => Get<Button>(button).PerformClick(), Message);

    // The path reaches the form and its MainClass as BROWSE hands them on.
    string Validate(string choice, params string[] lines)
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, lines);
        Get<RadioButton>(choice).Checked = true;
        Get<TextBox>("txtFilePath").Text = path;
        Get<MainClass>("mn").prFileName = path;
        string shown = Click("btnValidate");
        File.Delete(path);
        return shown;
    }

    void AssertBoxesEmpty()
    {
        Assert.Equal("", ErrorDetails);
        Assert.Equal("", FileData);
    }

    void AssertFaulty(int lineNo, string messages, string record)
    {
        Assert.Equal("Line No -" + lineNo + messages, ErrorDetails);
        Assert.Equal("Line No -" + lineNo + " " + record.Replace("#~#", "  "), FileData);
        Assert.Equal(Color.Red.ToArgb(), Get<RichTextBox>("txtFileData").SelectionColor.ToArgb());
    }

    [Fact]
    public void StartOpensTheMainWindow()
    {
        Func<Form, string> read = opened =>
        {
            var main = (Form1)opened;
            var choices = new[] { "rdbForm5", "rdbForm10", "rdbForm12", "rdbForm3" }.Select(n => main.Controls[n].Text);
            var pictures = new[] { "Image1", "Image3", "pbLoading" }.Select(n => (PictureBox)main.Controls[n]);
            bool images = main.BackgroundImage != null && main.Controls["pbLoading"].BackgroundImage != null
                && pictures.All(p => p.Image != null);
            return main.Text + "|" + string.Join(",", choices) + "|" + images + "|" + main.Controls.Count;
        };

        // Invoking the entry point runs Program.Main, whose Application.Run opens a second Form1;
        // closing it from the tick ends Run and returns here.
        string shown = CloseOpened(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null), read);

        Assert.Equal("Validation Tool|FORM 5,FORM 10,FORM 12A,FORM 3A|True|21", shown);
    }

    [Fact]
    public void BrowseCancelledLeavesThePathEmpty()
    {
        FillBoxes();
        Get<TextBox>("txtFilePath").Text = "old.txt";
        Get<MainClass>("mn").prFileName = "old.txt";

        // Closing the dialog without a choice counts as a cancel; the window carries the caption
        // "Open" and no message text.
        Assert.Equal("Open: ", Click("btnBrowse"));

        Assert.Equal("(*.txt)|*.txt", Get<OpenFileDialog>("flUpload").Filter);
        Assert.Equal("", Get<TextBox>("txtFilePath").Text);
        Assert.Equal("", Get<MainClass>("mn").prFileName);
        AssertBoxesEmpty();
    }

    [Fact]
    public void ValidateForm5()
    {
        Assert.Equal("Message: Valid File", Validate("rdbForm5", Form5, Form5, Form5));
        AssertBoxesEmpty();

        string faulty = With(Form5, 4, "X");
        Assert.Null(Validate("rdbForm5", Form5, faulty, Form5));
        AssertFaulty(2, " ,Gender field should contains only M or F", faulty);
    }

    [Fact]
    public void ValidateForm10()
    {
        Assert.Equal("Message: Valid File", Validate("rdbForm10", Form10, Form10, Form10));
        AssertBoxesEmpty();

        string faulty = With(Form10, 2, "04202A");
        Assert.Null(Validate("rdbForm10", Form10, Form10, faulty));
        AssertFaulty(3, " ,Return Month Year should contains only numeric values", faulty);
    }

    [Fact]
    public void ValidateForm12A()
    {
        Assert.Equal("Message: Valid File", Validate("rdbForm12", Form12Header, Form12Detail, Form12Detail));
        AssertBoxesEmpty();

        // The three-character rate at index 23 is too long; unlike most messages, this one has no
        // space before its comma.
        string faulty = With(Form12Detail, 23, "123");
        Assert.Null(Validate("rdbForm12", Form12Header, faulty, Form12Detail));
        AssertFaulty(2, ",Contribution rate is too long", faulty);
    }

    [Fact]
    public void Form12ADetailMustRepeatTheHeaderAmounts()
    {
        string faulty = With(Form12Detail, 9, "101");
        Validate("rdbForm12", Form12Header, Form12Detail, faulty);
        AssertFaulty(3, " ,Account1 is mismatched with the header.", faulty);
    }

    [Fact]
    public void ValidateForm3A()
    {
        Assert.Equal("Message: Valid File", Validate("rdbForm3", new[] { Form3Header }.Concat(Form3Members).ToArray()));
        AssertBoxesEmpty();

        string faulty = With(Form3Member, 5, "1000A");
        string[] lines = new[] { Form3Header, Form3Member, faulty }.Concat(Form3Members.Skip(2)).ToArray();
        Assert.Null(Validate("rdbForm3", lines));
        AssertFaulty(3, " ,Wages should contains only numeric values", faulty);
    }

    [Fact]
    public void Form3AMembersMustAddUpToTheHeader()
    {
        // Totals of 1 break all five sums at once; these are logged without a line number and
        // leave the data box empty.
        string header = Line(EstablishmentId, "1", "042024", "1", "1", "1", "1", "1", "0", "0");
        Assert.Null(Validate("rdbForm3", new[] { header }.Concat(Form3Members).ToArray()));
        Assert.Equal(" Total wages is mismatched with header ,Total EE contribution is mismatched with header"
            + " ,Total ER contribution is mismatched with header ,Total pension contribution is mismatched with header"
            + " ,Total NCP  is mismatched with header", ErrorDetails);
        Assert.Equal("", FileData);

        header = With(Form3Header, 1, "2");
        Validate("rdbForm3", new[] { header }.Concat(Form3Members).ToArray());
        AssertFaulty(1, " ,Total number of Member is mismatched with the header.", header);

        // Of another length than the record before it: Mono keeps an unchanged selection's colour.
        header = With(Form3Header, 1, "1X");
        Validate("rdbForm3", new[] { header }.Concat(Form3Members).ToArray());
        AssertFaulty(1, " ,Number of Member should contains only numeric values", header);
    }

    [Fact]
    public void EmptyHeaderAmountsCountAsZero()
    {
        // The empty index 5 counts as zero, so the total becomes 100 + 20 + 50 + 5 + 0 = 175; the
        // detail's indexes 18 and 19 change to match.
        string header = Line(EstablishmentId, "100", "20", "50", "5", "", "175");
        string detail = With(With(Form12Detail, 18, ""), 19, "175");
        Assert.Equal("Message: Valid File", Validate("rdbForm12", header, detail));

        // Blanking the member count and the zero total at index 7 still gives a valid file.
        header = With(With(Form3Header, 1, ""), 7, "");
        Assert.Equal("Message: Valid File", Validate("rdbForm3", new[] { header }.Concat(Form3Members).ToArray()));
    }

    [Fact]
    public void ValidateWithNoPathAsksForAFile()
    {
        Get<RadioButton>("rdbForm5").Checked = true;

        // With no path set, a box with an empty caption asks for a file and both boxes stay empty.
        Assert.Equal(": Select file for validation", Click("btnValidate"));
        AssertBoxesEmpty();
    }

    [Fact]
    public void ValidateReportsAFileThatCannotBeRead()
    {
        // A fresh GUID name points to a file that does not exist.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        Get<RadioButton>("rdbForm5").Checked = true;
        Get<TextBox>("txtFilePath").Text = path;
        Get<MainClass>("mn").prFileName = path;

        // The read failure's message appears in a box captioned "Error".
        Assert.StartsWith("Error: Could not find file", Click("btnValidate"));
    }

    [Fact]
    public void ChoosingAFormClearsTheResults()
    {
        foreach (string choice in new[] { "rdbForm5", "rdbForm10", "rdbForm12", "rdbForm3" })
        {
            FillBoxes();
            Get<RadioButton>(choice).Checked = true;
            AssertBoxesEmpty();
        }
    }

    [Fact]
    public void OpenTextFileGivesTheLinesWithoutBreaks()
    {
        string path = Path.GetTempFileName();
        // Mixed CRLF and LF endings with a final newline.
        File.WriteAllText(path, "first#~#line\r\nsecond\n");
        var reader = new MainClass { prFileName = path };

        // Both kinds of line ending are stripped, and the final newline adds no empty entry.
        Assert.Equal(new[] { "first#~#line", "second" }, reader.openTextFile().Cast<string>());
        File.Delete(path);
    }

    [Fact]
    public void FieldCountsFormatsAndHeaderTotal()
    {
        // Eight fields, then Form10 plus a trailing separator, which adds an empty tenth field;
        // each line gets its own count message.
        Validate("rdbForm10", Line(Id, "RAM KUMAR", "042024", "01/01/1980", "M", "30/03/2024", "30/03/2024", "S"), Form10 + "#~#");
        Assert.Equal(new[] {
            "Line No -1 Number of fields (8) is less than the required number of fields (9).",
            "Line No -2 Number of fields (10) is greater than the required number of fields (9)." }, ErrorDetails.Split('\n'));

        // 31 February is not a real date, month 13 fails the month-year format, and an ID whose
        // first five characters are not all letters fails the ID check.
        Validate("rdbForm5", With(Form5, 3, "31/02/2020"), With(Form5, 6, "132024"), With(Form5, 0, "MH12300000000000000001"));
        // Each logged line is trimmed because entries may end with spaces.
        Assert.Equal(new[] {
            "Line No -1 ,Date of Birth is not in a correct Format,it should be in (dd/MM/yyyy)",
            "Line No -2 ,Return Month Year not in format.",
            "Line No -3,Member ID not in a correct format" }, ErrorDetails.Split('\n').Select(l => l.TrimEnd()));

        // A total of 175 against the sum 176.
        Validate("rdbForm12", With(Form12Header, 6, "175"), Form12Detail);
        Assert.Equal("Line No -1 ,Total Amount is not correct.", ErrorDetails);
    }
}

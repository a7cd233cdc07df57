using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValidationToolForEReturn;
using Xunit;

public sealed class Form1Tests : IDisposable
{
    // 22 characters with a digit among the first five, which the ID check needs.
    const string Id = "MH12300000000000000001";
    const string EstablishmentId = "MH1230000000001";

    static string Line(params string[] fields) => string.Join("#~#", fields);

    static string With(string line, int index, string value)
    {
        string[] fields = line.Split(new[] { "#~#" }, StringSplitOptions.None);
        fields[index] = value;
        return Line(fields);
    }

    static readonly string Form5 = Line(Id, "RAM KUMAR", "SHYAM KUMAR", "01/01/1980", "M", "N", "042024", "01/04/2010", "01/04/2010",
        "12345", "STATE BANK", "MAIN ROAD", "12, MG ROAD", "", "PUNE", "PUNE", "MAHARASHTRA", "411001", "N", "", "9876543210", "F", "M");
    static readonly string Form10 = Line(Id, "RAM KUMAR", "042024", "01/01/1980", "M", "30/03/2024", "30/03/2024", "S", "SHYAM KUMAR");
    static readonly string Form12Header = Line(EstablishmentId, "100", "20", "50", "5", "1", "176");
    static readonly string Form12Detail = Line("042024", "10", "10", "10", "1000", "1000", "1000", "0", "0", "100", "0", "20", "0", "0",
        "50", "0", "5", "0", "1", "176", "1", "1", "1", "12", "0", "0", "0", "0", "2024");
    static readonly string Form3Header = Line(EstablishmentId, "1", "042024", "12000", "1440", "444", "996", "0", "0", "0");
    static readonly string Form3Member = Line(Id, "042024", "0", "0", "", "1000", "1000", "0", "120", "37", "83", "0", "", "", "",
        "N", "N", "", "12", "0", "1", "RAM KUMAR", "0", "0", "0", "0", "0", "0");
    // One member in the header needs 12 member lines besides it.
    static readonly string[] Form3Members = Enumerable.Repeat(Form3Member, 12).ToArray();

    readonly Form1 form = new Form1();

    public Form1Tests() { form.Show(); }

    public void Dispose() { form.Dispose(); }

    T Get<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

    string ErrorDetails => Get<RichTextBox>("txtErrorLog").Text.TrimEnd();

    string FileData => Get<RichTextBox>("txtFileData").Text.TrimEnd();

    void FillBoxes()
    {
        Get<RichTextBox>("txtErrorLog").Text = "old errors";
        Get<RichTextBox>("txtFileData").Text = "old data";
    }

    // Runs the block and reads, then closes, each window it opens beside this test's main window:
    // a message box, the file dialog, or the window of the program's own start.
    string CloseOpened(Action block, Func<Form, string> read)
    {
        string shown = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form opened in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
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

    void AssertValid()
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

        string shown = CloseOpened(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null), read);

        Assert.Equal("Validation Tool|FORM 5,FORM 10,FORM 12A,FORM 3A|True|21", shown);
    }
}

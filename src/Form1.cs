/*
 * Checks a text return file line by line against one of four layouts, chosen by radio button, and
 * shows which lines failed. The browse handler stores the chosen path on the shared MainClass
 * instance mn. The validate handler gets the lines back from mn.openTextFile as an ArrayList,
 * splits each line on "#~#" and applies length, character-class, date and flag rules to each
 * field. Each failing line adds a "Line No -N" entry to one StringBuilder and is copied, with that
 * label, into txtFileData, which changeColor then turns red. Two layouts read a header on the
 * first line and compare later lines against its totals; any exception ends the run in one catch.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Globalization;


namespace ValidationToolForEReturn
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// This form sets mn.prFileName only in btnBrowse_Click and reads lines only through
        /// mn.openTextFile in btnValidate_Click. The one instance lives as long as the form, so the
        /// path from the last browse stays on it across repeated validations.
        /// </summary>
        MainClass mn = new MainClass();
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the results and the path box, then lets the user pick a .txt file. The picked
        /// path is copied both into txtFilePath and onto mn. If the dialog is cancelled the path
        /// box ends up empty, so a following validate stops at its empty-path check.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Old errors and file data belong to the previous file, so they are wiped before
            // another file is chosen, even if the dialog is then cancelled.
            clearData();
            txtFilePath.Text = "";
            // Filter string in display|pattern form with a single entry, so only names ending in
            // .txt are listed.
            flUpload.Filter = "(*.txt)|*.txt";
            // Cleared before the dialog opens so that a cancelled dialog leaves FileName empty
            // rather than holding the last pick or the designer's placeholder text; the lines
            // after it then copy that empty value into the path box and onto mn.
            flUpload.FileName = "";
            flUpload.ShowDialog();
            txtFilePath.Text = flUpload.FileName;
            // This is the only place in the form that sets the path on mn. Typing into txtFilePath
            // by hand changes what the empty-path check in btnValidate_Click sees, but not this
            // property.
            mn.prFileName = txtFilePath.Text;
        }

        /// <summary>
        /// Empties both result boxes. It is called from the browse handler and from every radio
        /// button change, so the results on screen are always cleared when the file or the form
        /// type changes.
        /// </summary>
        private void clearData()
        {
            txtErrorLog.Text = "";
            txtFileData.Text = "";
        }
        /// <summary>
        /// Runs the chosen layout's rules over every line and reports the result. With an empty
        /// path it only prompts. Otherwise it reads the lines, clears the boxes and takes the
        /// branch whose radio button is checked; if none is checked, nothing is reported. Each
        /// branch loops over the lines with a fresh flag per line. It then shows "Valid File" when
        /// no line left text in prSb, or puts the collected messages into txtErrorLog. An exception
        /// skips everything after it and only its message is shown.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            try
            {

                // This is the only check on the path before reading. The file is opened inside the
                // try, so a read failure ends up in the catch at the end, which shows its message.
                if (txtFilePath.Text != "")
                {
                    //--------Variables Declaration--------//
                    String prRecord = string.Empty;
                    // Per-line error flag: "N" while the line is clean, "Y" once any rule fails.
                    // Each branch resets it at the top of every line. The end-of-line step uses it
                    // to decide whether the line's label is stripped or the line is reported, and
                    // the totals logic uses it to avoid converting values that failed their
                    // checks.
                    String prFlag = "N";
                    int prCnt = 0;
                    // Collects every error message of the run. Each line first appends "Line No
                    // -N" and then its messages, separated only by their own leading comma or
                    // space. A clean line's label is replaced away, so an empty or whitespace-only
                    // builder after the loop is taken to mean that every line passed.
                    StringBuilder prSb = new StringBuilder();
                    StringBuilder prSbFile = new StringBuilder();
                    // Fields are separated by the three-character token "#~#", not by a single
                    // character, so a lone '#' or '~' inside a value stays part of that value. For
                    // "A#~#B#~#C" the split gives three fields.
                    String[] fieldSeparator = new String[] { "#~#" };
                    // Matches any single character that is not a digit, so IsMatch returning true
                    // means the value holds something other than 0-9. An empty string has no such
                    // character and passes, which is why numeric fields may be left blank.
                    Regex regexObjNum = new Regex(@"[^0-9]");
                    // Matches any character other than an ASCII letter, a dot or a space. It is
                    // used for names and place fields, so "New Town." passes, while a digit, a
                    // hyphen or an accented letter makes IsMatch true. Empty input passes.
                    Regex regexObjAlpha = new Regex(@"[^a-zA-Z. ]");
                    // Matches any character outside the address set: letters, digits, space, '.',
                    // ',', '(', ':', '#', and the run written as ")-/". Inside a character class
                    // that run is a range, so every character from ')' to '/' in code order is
                    // allowed. That brings in '*', '+' and '-' as well as ')' and '/'.
                    Regex regexObjSpl = new Regex(@"[^a-zA-Z0-9.,()-/:# ]");
                    // The lines are read before the boxes below are cleared. If reading throws,
                    // the results of a previous validation stay on screen while the catch shows
                    // the message. Each element is cast to string inside the loops.
                    ArrayList arrFileData = mn.openTextFile();
                    // After this call prSbFile holds a single line break. Nothing else is ever
                    // added to it, so it serves only as the terminator appended after each
                    // reported line in txtFileData.
                    prSbFile = prSbFile.AppendLine();
                    // A fixed British culture for the exact date parses. "05/03/2020" is read day
                    // first as 5 March whatever the machine's settings are, and "31/02/2020" fails
                    // because February has no 31st.
                    CultureInfo enGB = new CultureInfo("en-GB");

                    // Cleared again here because validate can be pressed repeatedly on the same
                    // file without browsing, and every branch only appends to txtFileData.
                    txtErrorLog.Text = "";
                    txtFileData.Text = "";
                    //--------Form-5 File Validation--------//
                    if (rdbForm5.Checked == true)
                    {

                        // Only a target for the out parameter of TryParseExact. The parsed date
                        // itself is never read; only whether parsing worked matters.
                        DateTime dateValid;

                        // One pass over every line, in file order. The FORM 5 layout has no
                        // header: each line is a member record checked on its own, and nothing is
                        // carried from one line to the next except the messages in prSb.
                        for (int count = 0; count < arrFileData.Count; count++)
                        {
                            prRecord = (string)arrFileData[count];
                            // StringSplitOptions.None keeps empty fields, so blank values still
                            // count toward the field total. "X#~##~#Y" gives three fields with the
                            // middle one empty, and a trailing "#~#" adds one empty field at the
                            // end.
                            string[] data = prRecord.Split(fieldSeparator, StringSplitOptions.None);

                            // Line numbers shown to the user are 1-based, so the first element of
                            // arrFileData is reported as Line No -1.
                            prCnt = count + 1;
                            // The label is appended before any check runs so that every message
                            // for this line follows it. It is taken out again at the end if the
                            // line turns out clean.
                            prSb = prSb.Append("Line No -" + prCnt);
                            // Reset for each line so that one failing line does not mark the lines
                            // after it.
                            prFlag = "N";

                            // Per-field checks run only when the count is exactly 23. Otherwise
                            // indexing up to data[22] would throw, and the catch would end the
                            // whole run.
                            if (data.Length != 23)
                            {
                                // Both messages report the actual count; 22 fields gives "Number
                                // of fields (22) is less than the required number (23)". No
                                // per-field messages are added for such a line.
                                if (data.Length < 23)
                                {
                                    prSb = prSb.Append(" Number of fields (" + data.Length + ") is less than the required number (23).");
                                    prFlag = "Y";
                                }
                                else
                                {
                                    prSb = prSb.Append(" Number of fields (" + data.Length + ") is greater than the required number (23).");
                                    prFlag = "Y";
                                }
                            }
                            else
                            {
                                //--------Member Id Validation--------//
                                if (data[0].Length != 22)
                                {
                                    // The Member Id must be exactly 22 characters. Its start is
                                    // checked only when the length is right, so a wrong-length id
                                    // yields one message, not two.
                                    prSb = prSb.Append(" Length of Member Id should be 22");
                                    prFlag = "Y";
                                }
                                else
                                {
                                    if (data[0].Length == 22)
                                    {
                                        // The first five characters may hold only letters, dots or
                                        // spaces, so a digit among them fails. Characters six to
                                        // twenty-two are not looked at, and any mix there passes.
                                        if (regexObjAlpha.IsMatch(data[0].Substring(0, 5)) == true)
                                        {
                                            prSb = prSb.Append(",Member ID not in a correct format ");
                                            prFlag = "Y";
                                        }
                                    }
                                }
                                //--------Name Validation--------//
                                if (data[1].Length > 85)
                                {
                                    // The length check comes first and the character check runs
                                    // only when the name is short enough, so an over-long name
                                    // that also has digits reports only its length. An empty name
                                    // passes both checks.
                                    prSb = prSb.Append(",Name is too long,it should contains maximum of 85 characters");
                                    prFlag = "Y";
                                }
                                else if (regexObjAlpha.IsMatch(data[1]) == true)
                                {
                                    prSb = prSb.Append(",Name should contains only characters");
                                    prFlag = "Y";
                                }


                                //--------Father's Name Validation--------//
                                if (data[2].Length > 50)
                                {
                                    // Father's name in FORM 5: up to 50 characters, then letters,
                                    // dots and spaces only. An empty value passes.
                                    prSb = prSb.Append(" ,Father's Name is too long,it should contains maximum of 50 characters");
                                    prFlag = "Y";
                                }
                                else if (regexObjAlpha.IsMatch(data[2]) == true)
                                {
                                    prSb = prSb.Append(",Father's Name should contains only characters");
                                    prFlag = "Y";
                                }


                                //--------D.O.B checking with date format--------//

                                if (data[3].Length == 10)
                                {
                                    // A date needs both the exact 10-character length and a real
                                    // calendar date in dd/MM/yyyy. "01/12/1990" passes,
                                    // "1/12/1990" fails on length, and "31/04/1990" has the right
                                    // length but fails the parse because April has 30 days. Both
                                    // failures give the same message.
                                    if (DateTime.TryParseExact(data[3], "dd/MM/yyyy", enGB, DateTimeStyles.None, out dateValid) != true)
                                    {
                                        prSb = prSb.Append(" ,Date of Birth is not in a correct Format,it should be in (dd/MM/yyyy)");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    prSb = prSb.Append(" ,Date of Birth is not in a correct Format,it should be in (dd/MM/yyyy)");
                                    prFlag = "Y";
                                }

                                //--------Gender Validation--------//

                                if (data[4].Length == 1)
                                {
                                    // Only upper-case M or F is accepted, so "m" fails. An empty
                                    // or two-letter value fails through the length branch below.
                                    if (data[4] != "M" && data[4] != "F")
                                    {
                                        prSb = prSb.Append(" ,Gender field should contains only M or F");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    prSb = prSb.Append(" ,Gender field should contains only 1 character");
                                    prFlag = "Y";
                                }

                                //--------Diabled Flag Validation--------//

                                if (data[5].Length == 1)
                                {
                                    // Same single-character rule as gender, with Y or N allowed.
                                    if (data[5] != "Y" && data[5] != "N")
                                    {
                                        prSb = prSb.Append(" ,Diabled Flag field should contains only Y or N");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    prSb = prSb.Append(" ,Diabled Flag field should contains only 1 character");
                                    prFlag = "Y";
                                }


                                //--------Return MonthYear Validation--------//

                                if ((data[6].Length > 6) || (data[6].Length < 6))
                                {
                                    // Exactly six characters are required. The digit test then
                                    // rejects any non-digit, and only an all-digit value reaches
                                    // the month check in the last branch. Only the first two
                                    // digits are range-tested, so "132024" fails, while the last
                                    // four digits are accepted as they are.
                                    prSb = prSb.Append(" ,Return Month Year should contains only 6 digits");
                                    prFlag = "Y";
                                }
                                else if (regexObjNum.IsMatch(data[6]) == true)
                                {
                                    // Reached only for a six-character value, so "04-202" fails
                                    // here on the hyphen.
                                    prSb = prSb.Append(" ,Return Month Year should contains only numeric values");
                                    prFlag = "Y";

                                }
                                else
                                {
                                    // Reached only with exactly 6 digits, so the two-character
                                    // Substring and Convert.ToInt16 cannot fail. For "042024" the
                                    // month is 4, and month "00" is not in format.
                                    if ((Convert.ToInt16(data[6].Substring(0, 2)) > 12) || (Convert.ToInt16(data[6].Substring(0, 2)) < 1))
                                    {
                                        prSb = prSb.Append(" ,Return Month Year not in format.");
                                        prFlag = "Y";
                                    }
                                }
                                //--------EPF Date validation--------//

                                if (data[7].Length == 10)
                                {
                                    if (DateTime.TryParseExact(data[7], "dd/MM/yyyy", enGB, DateTimeStyles.None, out dateValid) != true)
                                    {
                                        prSb = prSb.Append(" ,Date of Joining EPF is not in a correct Format,it should be in (dd/MM/yyyy)");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    prSb = prSb.Append(" ,Date of Joining EPF is not in a correct Format,it should be in (dd/MM/yyyy)");
                                    prFlag = "Y";
                                }

                                //--------EPS Date validation--------//

                                if (data[8].Length == 10)
                                {
                                    if (DateTime.TryParseExact(data[8], "dd/MM/yyyy", enGB, DateTimeStyles.None, out dateValid) != true)
                                    {
                                        prSb = prSb.Append(" ,Date of Joining EPS is not in a correct Format ,it should be in (dd/MM/yyyy)");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    prSb = prSb.Append(" ,Date of Joining EPS is not in a correct Format,it should be in (dd/MM/yyyy)");
                                    prFlag = "Y";
                                }

                                //--------Account Number Validation--------//
                                if (data[9].Length > 30)
                                {
                                    // Only the length is limited here. The account number's
                                    // characters are not tested, so letters or symbols within 30
                                    // characters pass.
                                    prSb = prSb.Append(" ,Account No is too long,it should contains only 30 digits");
                                    prFlag = "Y";
                                }

                                //--------Bank Name Validation--------//
                                if (data[10].Length > 50)
                                {
                                    // Bank and branch names follow the name rule: at most 50
                                    // characters, then letters, dots and spaces only. A name
                                    // containing '&' or a digit fails.
                                    prSb = prSb.Append(" ,Bank Name is too long,it should contains only 50 charaters");
                                    prFlag = "Y";
                                }
                                else if (regexObjAlpha.IsMatch(data[10]) == true)
                                {
                                    prSb = prSb.Append(",Bank Name should contains only characters");
                                    prFlag = "Y";
                                }

                                //--------Branch Name Validation--------//
                                if (data[11].Length > 50)
                                {
                                    prSb = prSb.Append(" ,Branch Name is too long,it should contains only 50 charaters");
                                    prFlag = "Y";
                                }
                                else if (regexObjAlpha.IsMatch(data[11]) == true)
                                {
                                    prSb = prSb.Append(",Branch Name should contains only characters");
                                    prFlag = "Y";
                                }

                                //--------Address1 Validation--------//
                                if (data[12].Length > 35)
                                {
                                    // Address lines allow up to 35 characters from the wider set
                                    // of regexObjSpl, so "12/B, Main Rd." passes, while a
                                    // character such as '@' or an apostrophe fails.
                                    prSb = prSb.Append(" ,Address1 is too long,it should contains only 35 charaters");
                                    prFlag = "Y";
                                }
                                else if (regexObjSpl.IsMatch(data[12]) == true)
                                {
                                    prSb = prSb.Append(",Address1 should not contains any special characters");
                                    prFlag = "Y";
                                }

                                //--------Address2 Validation--------//
                                if (data[13].Length > 35)
                                {
                                    prSb = prSb.Append(" ,Address2 is too long,it should contains only 35 charaters");
                                    prFlag = "Y";
                                }
                                else if (regexObjSpl.IsMatch(data[13]) == true)
                                {
                                    prSb = prSb.Append(",Address2 should not contains any special characters");
                                    prFlag = "Y";
                                }

                                //--------City Validation--------//
                                if (data[14].Length > 35)
                                {
                                    prSb = prSb.Append(" ,City is too long,it should contains only 35 charaters");
                                    prFlag = "Y";
                                }
                                else if (regexObjAlpha.IsMatch(data[14]) == true)
                                {
                                    // City, district and state use regexObjAlpha rather than the
                                    // address set, so a digit fails here: "Sector 5" is rejected
                                    // while "Sector Five" passes.
                                    prSb = prSb.Append(",City should not contains any special characters");
                                    prFlag = "Y";
                                }

                                //--------District Validation--------//
                                if (data[15].Length > 35)
                                {
                                    prSb = prSb.Append(" ,District is too long,it should contains only 35 charaters");
                                    prFlag = "Y";
                                }
                                else if (regexObjAlpha.IsMatch(data[15]) == true)
                                {
                                    prSb = prSb.Append(",District should not contains any special characters");
                                    prFlag = "Y";
                                }

                                //--------State Validation--------//
                                if (data[16].Length > 35)
                                {
                                    prSb = prSb.Append(" ,State is too long,it should contains only 35 charaters");
                                    prFlag = "Y";
                                }
                                else if (regexObjAlpha.IsMatch(data[16]) == true)
                                {
                                    prSb = prSb.Append(",State should not contains any special characters");
                                    prFlag = "Y";
                                }

                                //--------PIN Validation--------//
                                if (data[17].Length > 11)
                                {
                                    // PIN allows up to 11 digits and nothing else. An empty PIN
                                    // passes because the digit test finds nothing to reject.
                                    prSb = prSb.Append(" ,PIN is too long,it should contains only 11 digits");
                                    prFlag = "Y";
                                }
                                else if (regexObjNum.IsMatch(data[17]) == true)
                                {
                                    prSb = prSb.Append(" ,PIN  should contains only numeric values");
                                    prFlag = "Y";
                                }


                                //--------International Flag Validation--------//

                                if (data[18].Length == 1)
                                {

                                    // Same one-character Y or N rule as the disabled flag.
                                    if (data[18] != "Y" && data[18] != "N")
                                    {
                                        prSb = prSb.Append(" ,International Flag field should contains only Y or N");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    prSb = prSb.Append(" ,International Flag field should contains only 1 character");
                                    prFlag = "Y";
                                }

                                //--------Mobile No Validation--------//
                                if (data[20].Length > 15)
                                {
                                    // Mobile number: up to 15 digits with no '+', spaces or
                                    // hyphens, since any non-digit makes the digit test match.
                                    prSb = prSb.Append(" ,Maximum length of Mobile Number is 15.");
                                    prFlag = "Y";
                                }
                                else if (regexObjNum.IsMatch(data[20]) == true)
                                {
                                    prSb = prSb.Append(" ,Mobile Number should contains only numeric values");
                                    prFlag = "Y";
                                }

                                //--------Martial Relation Validation--------//
                                if (data[21].Length > 1)
                                {
                                    // This field may be at most one character, and that character
                                    // must be F or S. An empty field fails the second test because
                                    // "" equals neither.
                                    prSb = prSb.Append(" ,Maximum length of Marital Status flag is 1.");
                                    prFlag = "Y";
                                }
                                else if (data[21] != "F" && data[21] != "S")
                                {
                                    prSb = prSb.Append(" , Father's / Husband relation flag should contains only F or S.");
                                    prFlag = "Y";
                                }



                                //--------Relation Flag Validation--------//
                                if (data[22].Length > 1)
                                {
                                    // Index 22 follows the same pattern with six allowed letters:
                                    // D, E, M, R, U or W. Here too an empty value fails because it
                                    // matches none of them.
                                    prSb = prSb.Append(" ,Maximum length of Father's / Husband relation flag is 1.");
                                    prFlag = "Y";
                                }
                                else if (data[22] != "D" && data[22] != "E" && data[22] != "M" && data[22] != "R" && data[22] != "U" && data[22] != "W")
                                {
                                    prSb = prSb.Append(" , Marital Status flag should contains only D,E,M,R,U or W.");
                                    prFlag = "Y";
                                }

                            }

                            // End of line: a clean line is erased from the log, and a failing one
                            // is finished and shown.
                            if (prFlag == "N")
                            {
                                // Replace works on the whole builder and takes out every
                                // occurrence of this text. For a clean line that is the label
                                // appended at the top of this iteration, which is all the line
                                // added.
                                prSb.Replace("Line No -" + prCnt, "");
                            }
                            else
                            {
                                // Closes the failing line's messages with a line break so the next
                                // line's label starts on a new row of txtErrorLog.
                                prSb = prSb.AppendLine();
                                // prRecord is rebuilt here only for display. The fields in data
                                // were split from the unprefixed text above.
                                prRecord = "Line No -" + prCnt + " " + prRecord;
                                // Each failing record is shown with its label, the separators
                                // replaced by two spaces for reading, and a line break from
                                // prSbFile. Text is reassigned in full each time, so txtFileData
                                // ends up listing only the failing lines, in file order.
                                txtFileData.Text = txtFileData.Text + prRecord.Replace("#~#", "  ") + prSbFile;
                                // Runs after the text is set so the colouring covers the line just
                                // added. It colours the whole box, so every line shown ends up
                                // red.
                                changeColor();
                            }


                        }

                        // Trim ignores whitespace, so a builder holding only leftover spaces or
                        // line breaks still counts as clean. With an empty file the loop never
                        // runs and this branch reports a valid file too.
                        if (prSb.ToString().Trim().Length == 0)
                        {
                            MessageBox.Show("Valid File", "Message");
                            prSb = prSb.Append(" Valid File.");
                        }
                        else
                        {
                            // The messages of all failing lines go to the log in one assignment
                            // after the loop, so nothing appears in txtErrorLog while lines are
                            // still being checked.
                            txtErrorLog.Text = prSb.ToString();
                        }
                    }
                    //--------Form-10 File Validation--------//
                    else if (rdbForm10.Checked == true)
                    {

                        // FORM 10 has nine fields per line and no header. Each line is checked on
                        // its own, as in FORM 5, with the same date, name and Member Id rules but
                        // a different field order.
                        DateTime dateValid;

                        for (int count = 0; count < arrFileData.Count; count++)
                        {
                            prRecord = (string)arrFileData[count];
                            string[] data = prRecord.Split(fieldSeparator, StringSplitOptions.None);

                            prCnt = count + 1;
                            prSb = prSb.Append("Line No -" + prCnt);
                            prFlag = "N";

                            // Exactly nine fields are needed. Any other count is reported with the
                            // actual number and the field checks are skipped, which also keeps
                            // data[8] in range.
                            if (data.Length != 9)
                            {
                                if (data.Length < 9)
                                {
                                    prSb = prSb.Append(" Number of fields (" + data.Length + ") is less than the required number of fields (9).");
                                    prFlag = "Y";
                                }
                                else
                                {
                                    prSb = prSb.Append(" Number of fields (" + data.Length + ") is greater than the required number of fields (9).");
                                    prFlag = "Y";
                                }
                            }
                            else
                            {
                                //--------Member Id Validation--------//
                                if (data[0].Length != 22)
                                {
                                    // Same Member Id rule as FORM 5: 22 characters, with the first
                                    // five limited to letters, dots and spaces.
                                    prSb = prSb.Append(" Length of Member Id should be 22");
                                    prFlag = "Y";
                                }
                                else
                                {
                                    if (data[0].Length == 22)
                                    {
                                        if (regexObjAlpha.IsMatch(data[0].Substring(0, 5)) == true)
                                        {
                                            prSb = prSb.Append(",Member ID not in a correct format");
                                            prFlag = "Y";
                                        }
                                    }
                                }
                                //--------Name Validation--------//
                                if (data[1].Length > 85)
                                {
                                    prSb = prSb.Append(",Name is too long,it should contains maximum of 85 characters");
                                    prFlag = "Y";
                                }
                                else if (regexObjAlpha.IsMatch(data[1]) == true)
                                {
                                    prSb = prSb.Append(",Name should not contains any special characters");
                                    prFlag = "Y";
                                }

                                //--------Return MonthYear Validation--------//

                                if ((data[2].Length > 6) || (data[2].Length < 6))
                                {
                                    // Return month-year sits at index 2 here. For "132024" the
                                    // length and digit tests pass, but month 13 is above 12 and
                                    // fails; "000000" fails because month 0 is below 1.
                                    prSb = prSb.Append(" ,Return Month Year should contains only 6 digits");
                                    prFlag = "Y";
                                }
                                else if (regexObjNum.IsMatch(data[2]) == true)
                                {
                                    prSb = prSb.Append(" ,Return Month Year should contains only numeric values");
                                    prFlag = "Y";

                                }
                                else
                                {
                                    // The value is known to be six digits here, so the
                                    // two-character parse cannot throw. Convert.ToInt16 of "09"
                                    // gives 9.
                                    if ((Convert.ToInt16(data[2].Substring(0, 2)) > 12) || (Convert.ToInt16(data[2].Substring(0, 2)) < 1))
                                    {
                                        prSb = prSb.Append(" ,Return Month Year not in format.");
                                        prFlag = "Y";
                                    }
                                }
                                //--------D.O.B checking with date format--------//

                                if (data[3].Length == 10)
                                {
                                    if (DateTime.TryParseExact(data[3], "dd/MM/yyyy", enGB, DateTimeStyles.None, out dateValid) != true)
                                    {
                                        prSb = prSb.Append(" ,Date of Birth is not in a correct Format,it should be in (dd/MM/yyyy)");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    prSb = prSb.Append(" ,Date of Birth is not in a correct Format,it should be in (dd/MM/yyyy)");
                                    prFlag = "Y";
                                }

                                //--------Gender Validation--------//

                                if (data[4].Length == 1)
                                {
                                    // Gender is checked only when it is exactly one character. An
                                    // empty or longer value adds no message in this layout.
                                    if (data[4] != "M" && data[4] != "F")
                                    {
                                        prSb = prSb.Append(" ,Gender field should contains only M or F");
                                        prFlag = "Y";
                                    }
                                }
                                //--------EPF Date validation--------//

                                if (data[5].Length == 10)
                                {
                                    // Leaving dates use the same exact dd/MM/yyyy rule with enGB
                                    // as the joining dates in FORM 5. A blank date fails the
                                    // length test.
                                    if (DateTime.TryParseExact(data[5], "dd/MM/yyyy", enGB, DateTimeStyles.None, out dateValid) != true)
                                    {
                                        prSb = prSb.Append(" ,Date of Leaving EPF is not in a correct Format,it should be in (dd/MM/yyyy)");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    prSb = prSb.Append(" ,Date of Leaving EPF is not in a correct Format,it should be in (dd/MM/yyyy)");
                                    prFlag = "Y";
                                }
                                //--------EPS Date validation--------//

                                if (data[6].Length == 10)
                                {
                                    if (DateTime.TryParseExact(data[6], "dd/MM/yyyy", enGB, DateTimeStyles.None, out dateValid) != true)
                                    {
                                        prSb = prSb.Append(" ,Date of Leaving EPS is not in a correct Format,it should be in (dd/MM/yyyy)");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    prSb = prSb.Append(" ,Date of Leaving EPS is not in a correct Format,it should be in (dd/MM/yyyy)");
                                    prFlag = "Y";
                                }


                                //-----------Reason For Leaving Validation-------//

                                if (data[7].Length == 1)
                                {
                                    // Reason for leaving must be R, S, D, P or C when it is one
                                    // character long. Other lengths, empty included, add no
                                    // message.
                                    if (data[7] != "R" && data[7] != "S" && data[7] != "D" && data[7] != "P" && data[7] != "C")
                                    {
                                        prSb = prSb.Append(" ,Reason for leaving should contains only S,D,R,P OR C");
                                        prFlag = "Y";
                                    }
                                }


                                //--------Father's Name Validation--------//
                                if (data[8].Length > 50)
                                {
                                    // Father's name is the last field in this layout, with the
                                    // 50-character and letters-only rule.
                                    prSb = prSb.Append(" Father's Name is too long,it should contains maximum of 50 characters");
                                    prFlag = "Y";
                                }
                                else if (regexObjAlpha.IsMatch(data[8]) == true)
                                {
                                    prSb = prSb.Append(",Father's Name should not contains any special characters");
                                    prFlag = "Y";
                                }


                            }

                            // Same end-of-line handling as FORM 5: a clean line's label is
                            // stripped, and a failing line is closed, shown in txtFileData and the
                            // box recoloured.
                            if (prFlag == "N")
                            {
                                prSb.Replace("Line No -" + prCnt, "");
                            }
                            else
                            {
                                prSb = prSb.AppendLine();
                                prRecord = "Line No -" + prCnt + " " + prRecord;
                                txtFileData.Text = txtFileData.Text + prRecord.Replace("#~#", "  ") + prSbFile;
                                changeColor();
                            }


                        }

                        // Same outcome rule as FORM 5: only a log holding nothing but whitespace
                        // counts as a valid file.
                        if (prSb.ToString().Trim().Length == 0)
                        {
                            MessageBox.Show("Valid File", "Message");
                            prSb = prSb.Append(" Valid File.");
                        }
                        else
                        {
                            txtErrorLog.Text = prSb.ToString();
                        }
                    }

                    //--------Form-12 File Validation--------//
                    else if (rdbForm12.Checked == true)
                    {
                        Int64 intAccountHead01 = 0;

                        Int64 intAccountHead02 = 0;

                        Int64 intAccountHead10 = 0;

                        Int64 intAccountHead21 = 0;

                        Int64 intAccountHead22 = 0;

                        // Sum of the five header values. It is compared first with the header's
                        // own total field and later with each detail line's total.
                        Int64 intAccountHeadTotal = 0;

                        for (int count = 0; count < arrFileData.Count; count++)
                        {
                            prRecord = (string)arrFileData[count];
                            string[] data = prRecord.Split(fieldSeparator, StringSplitOptions.None);

                            prCnt = count + 1;
                            prSb = prSb.Append("Line No -" + prCnt);
                            prFlag = "N";
                            // The first line is the header with seven fields; every later line is
                            // a detail line with 29. Line order therefore matters: a header placed
                            // anywhere but first is checked as a detail line.
                            if (count == 0)
                            {
                                // With the wrong header field count the mismatch is reported, the
                                // header values are never read and the heads stay 0.
                                if (data.Length != 7)
                                {
                                    if (data.Length < 7)
                                    {
                                        prSb = prSb.Append(" Number of fields (" + data.Length + ") is less than the required number of fields (7).");
                                        prFlag = "Y";
                                    }
                                    else
                                    {
                                        prSb = prSb.Append(" Number of fields (" + data.Length + ") is greater than the required number of fields (7).");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    // The establishment id must be exactly 15 characters, with its
                                    // first five limited to letters, dots and spaces. The rest of
                                    // the id is not examined.
                                    if (data[0].Length != 15)
                                    {
                                        prSb = prSb.Append(" Length of Establishment Id should be 15");
                                        prFlag = "Y";
                                    }
                                    else
                                    {
                                        if (data[0].Length == 15)
                                        {
                                            if (regexObjAlpha.IsMatch(data[0].Substring(0, 5)) == true)
                                            {
                                                prSb = prSb.Append(",Establishment ID not in a correct format");
                                                prFlag = "Y";
                                            }
                                        }
                                    }
                                    //--------Account01 Count Validation--------//
                                    if (data[1].Length > 12)
                                    {
                                        // The five account values and the total each allow up to
                                        // 12 digits, and may be empty. An empty one counts as 0
                                        // when the sum is checked.
                                        prSb = prSb.Append(",Account01 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[1]) == true)
                                    {
                                        prSb = prSb.Append(" ,Account01 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Account02 Count Validation--------//
                                    if (data[2].Length > 12)
                                    {
                                        prSb = prSb.Append(",Account02 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[2]) == true)
                                    {
                                        prSb = prSb.Append(" ,Account02 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Account10 Count Validation--------//
                                    if (data[3].Length > 12)
                                    {
                                        prSb = prSb.Append(",Account10 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[3]) == true)
                                    {
                                        prSb = prSb.Append(" ,Account10 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Account21 Count Validation--------//
                                    if (data[4].Length > 12)
                                    {
                                        prSb = prSb.Append(",Account21 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[4]) == true)
                                    {
                                        prSb = prSb.Append(" ,Account21 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Account22 Count Validation--------//
                                    if (data[5].Length > 12)
                                    {
                                        prSb = prSb.Append(",Account22 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[5]) == true)
                                    {
                                        prSb = prSb.Append(" ,Account22 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Total Amount Validation--------//
                                    if (data[6].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total Amount value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[6]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Amount should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //-------- Total Amount Validation--------//
                                    if (prFlag == "N")
                                    {
                                        // Runs only when the header passed every check. Each field
                                        // then has at most 12 digits, so each fits Int64, and the
                                        // sum of five stays far below Int64's limit. A field left
                                        // empty still passes the regex above and counts as 0.
                                        if (data[1] != "") intAccountHead01 = Convert.ToInt64(data[1]);
                                        if (data[2] != "") intAccountHead02 = Convert.ToInt64(data[2]);
                                        if (data[3] != "") intAccountHead10 = Convert.ToInt64(data[3]);
                                        if (data[4] != "") intAccountHead21 = Convert.ToInt64(data[4]);
                                        if (data[5] != "") intAccountHead22 = Convert.ToInt64(data[5]);
                                        intAccountHeadTotal = intAccountHead01 + intAccountHead02 + intAccountHead10 + intAccountHead21 + intAccountHead22;
                                        // The header must add up: for 100, 200, 0, 50 and 25 the
                                        // total field must be 375. An empty total field counts as
                                        // 0, so it matches only when all five values are empty or
                                        // zero.
                                        if (intAccountHeadTotal != (data[6] == "" ? 0 : Convert.ToInt64(data[6])))
                                        {
                                            prSb = prSb.Append(" ,Total Amount is not correct.");
                                            prFlag = "Y";
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // Detail lines need 29 fields. On a count mismatch no field is
                                // read, which keeps the indexes up to 28 in range.
                                if (data.Length != 29)
                                {
                                    if (data.Length < 29)
                                    {
                                        prSb = prSb.Append(" Number of fields (" + data.Length + ") is less than the required number of fields (29).");
                                        prFlag = "Y";
                                    }
                                    else
                                    {
                                        prSb = prSb.Append(" Number of fields (" + data.Length + ") is greater than the required number of fields (29).");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {

                                    //--------Month Year For Account 01 Validation--------//
                                    if (data[0].Length > 6)
                                    {
                                        // Month-year here is only length-limited: up to six
                                        // characters, any content, empty allowed.
                                        prSb = prSb.Append(" Return Month Year should not be greater than 6");
                                        prFlag = "Y";
                                    }

                                    //--------No of EPS Subscriber For Account 01 Validation--------//
                                    if (data[1].Length > 6)
                                    {
                                        // Subscriber counts at indexes 1 to 3 allow up to six
                                        // digits each, and may be empty.
                                        prSb = prSb.Append(",Numbr of Subscribers in Account01 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[1]) == true)
                                    {
                                        prSb = prSb.Append(" ,Numbr of Subscribers in Account01 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------No of EPS Subscriber For Account 10 Validation--------//
                                    if (data[2].Length > 6)
                                    {
                                        prSb = prSb.Append(",Numbr of Subscribers in Account10 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[2]) == true)
                                    {
                                        prSb = prSb.Append(" ,Numbr of Subscribers in Account10 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------No of EPS Subscriber For Account 11 Validation--------//
                                    if (data[3].Length > 6)
                                    {
                                        prSb = prSb.Append(",Numbr of Subscribers in Account11 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[3]) == true)
                                    {
                                        prSb = prSb.Append(" ,Numbr of Subscribers in Account21 should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Wages Validation--------//
                                    if (data[4].Length > 12)
                                    {
                                        // Wages and contributions at indexes 4 to 16 allow up to
                                        // 12 digits each and are checked only for format. Of
                                        // these, only indexes 9, 11, 14 and 16 are later compared
                                        // with the header.
                                        prSb = prSb.Append(",Wage of Account01 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[4]) == true)
                                    {
                                        prSb = prSb.Append(" ,Wage of Account01 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Wages Validation--------//
                                    if (data[5].Length > 12)
                                    {
                                        prSb = prSb.Append(",Wage of Account10 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[5]) == true)
                                    {
                                        prSb = prSb.Append(" ,Wage of Account10 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Wages Validation--------//
                                    if (data[6].Length > 12)
                                    {
                                        prSb = prSb.Append(",Wage of Account21 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[6]) == true)
                                    {
                                        prSb = prSb.Append(" ,Wage of Account21 should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Employer Contribution Validation--------//
                                    if (data[7].Length > 12)
                                    {
                                        prSb = prSb.Append(",Employer Contribution in Account01 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[7]) == true)
                                    {
                                        prSb = prSb.Append(" ,Employer Contribution in Account01 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Employee Contribution Validation--------//
                                    if (data[8].Length > 12)
                                    {
                                        prSb = prSb.Append(",Employee Contribution in Account01 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[8]) == true)
                                    {
                                        prSb = prSb.Append(" ,Employee Contribution in Account01 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Total Contribution Validation--------//
                                    if (data[9].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total Contribution in Account01 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[9]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Contribution in Account01 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Admin Charges Contribution Validation--------//
                                    if (data[10].Length > 12)
                                    {
                                        // Indexes 10 and 11 are admin charges under the same
                                        // 12-digit rule. Index 11 is the value later matched
                                        // against the header's second account.
                                        prSb = prSb.Append(",Admin Charges in Account02 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[10]) == true)
                                    {
                                        prSb = prSb.Append(" ,Admin Charges in Account02 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Total Admin Validation--------//
                                    if (data[11].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total Admin Charges in Account02 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[11]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Admin Charges in Account02 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //-------- Employer Contribution Validation--------//
                                    if (data[12].Length > 12)
                                    {
                                        prSb = prSb.Append(",Employer Contribution in Account10 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[12]) == true)
                                    {
                                        prSb = prSb.Append(" ,Employer Contribution in Account10 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Employee Contribution Validation--------//
                                    if (data[13].Length > 12)
                                    {
                                        prSb = prSb.Append(",Employee Contribution in Account10 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[13]) == true)
                                    {
                                        prSb = prSb.Append(" ,Employee Contribution in Account10 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Total Contribution Validation--------//
                                    if (data[14].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total Contribution in Account10 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[14]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Contribution in Account10 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Employer Contribution Validation--------//
                                    if (data[15].Length > 12)
                                    {
                                        prSb = prSb.Append(",Employer Contribution in Account21 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[15]) == true)
                                    {
                                        prSb = prSb.Append(" ,Employer Contribution in Account21 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Total Contribution Validation--------//
                                    if (data[16].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total Contribution in Account21 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[16]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Contribution in Account21 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Admin Charges Contribution Validation--------//
                                    if (data[17].Length > 6)
                                    {
                                        // Indexes 17 and 18 allow only six digits. Index 18 is
                                        // later matched against the header's fifth account, which
                                        // itself may have up to 12 digits.
                                        prSb = prSb.Append(",Admin Charges in Account22 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[17]) == true)
                                    {
                                        prSb = prSb.Append(" ,Admin Charges in Account22 should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Total Admin Validation--------//
                                    if (data[18].Length > 6)
                                    {
                                        prSb = prSb.Append(",Total Admin Charges in Account22 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[18]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Admin Charges in Account22 should contains only numeric values");
                                        prFlag = "Y";
                                    }


                                    //--------Overall Total Amount Validation--------//
                                    if (data[19].Length > 12)
                                    {
                                        // Index 19, up to 12 digits, is the detail line's total.
                                        // It is later matched against the header's computed sum
                                        // rather than the header's own total field; the two are
                                        // equal once the header has passed.
                                        prSb = prSb.Append(",Total Amount value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[19]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Amount should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------No of EPS Subscriber Contractual Validation--------//
                                    if (data[20].Length > 6)
                                    {
                                        prSb = prSb.Append(",Number of contractual Employee value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[20]) == true)
                                    {
                                        prSb = prSb.Append(" ,Number of contractual Employee should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------No of EPS Subscriber Rest Validation--------//
                                    if (data[21].Length > 6)
                                    {
                                        prSb = prSb.Append(",Number of rest Employee value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[21]) == true)
                                    {
                                        prSb = prSb.Append(" ,Number of rest Employee should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------No of EPS Subscriber Total Validation--------//
                                    if (data[22].Length > 6)
                                    {
                                        prSb = prSb.Append(",Number of Total Employee value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[22]) == true)
                                    {
                                        prSb = prSb.Append(" ,Number of Total Employee should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Cotribution Rate Validation--------//
                                    if (data[23].Length > 2)
                                    {
                                        // Contribution rate: at most two digits, so 0 to 99, or
                                        // empty.
                                        prSb = prSb.Append(",Contribution rate is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[23]) == true)
                                    {
                                        prSb = prSb.Append(" ,Contribution rate should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Other Charges Validation--------//
                                    if (data[24].Length > 20)
                                    {
                                        // Indexes 24 to 27 allow up to 20 digits. They are never
                                        // converted to numbers, so a 20-digit value beyond the
                                        // Int64 range still passes without error.
                                        prSb = prSb.Append(",Other CD 10 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[24]) == true)
                                    {
                                        prSb = prSb.Append(" ,Other CD 10 value should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //-------- Other Charges Validation--------//
                                    if (data[25].Length > 20)
                                    {
                                        prSb = prSb.Append(",Other CD 02 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[25]) == true)
                                    {
                                        prSb = prSb.Append(" ,Other CD 02 value should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //-------- Other Charges Validation--------//
                                    if (data[26].Length > 20)
                                    {
                                        prSb = prSb.Append(",Other CD 21 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[26]) == true)
                                    {
                                        prSb = prSb.Append(" ,Other CD 21 value should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Other Charges Validation--------//
                                    if (data[27].Length > 20)
                                    {
                                        prSb = prSb.Append(",Other CD 22 value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[27]) == true)
                                    {
                                        prSb = prSb.Append(" ,Other CD 22 value should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Account Year Validation--------//
                                    if ((data[28].Length > 4) || (data[28].Length < 4))
                                    {
                                        // Account year must be exactly four characters, all
                                        // digits. "2024" passes, "24" fails on length and "20A4"
                                        // fails the digit test; the year's range is not checked.
                                        prSb = prSb.Append(",Account Year should contains only 4 digits");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[28]) == true)
                                    {
                                        prSb = prSb.Append(" ,Account Year value should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    // Header matching runs only when every field on this line
                                    // passed. That ensures the values below are digit-only and at
                                    // most 12 or 6 digits long; an empty one counts as 0.
                                    if (prFlag == "N")
                                    {
                                        // Each detail line must repeat the header's amounts:
                                        // data[9] against account 01, data[11] against 02,
                                        // data[14] against 10, data[16] against 21, data[18]
                                        // against 22 and data[19] against the sum. With the header
                                        // example 100, 200, 0, 50, 25, a detail line needs 100,
                                        // 200, 0 or empty, 50, 25 and 375 at those positions. All
                                        // six comparisons run, so one line can collect several
                                        // mismatch messages.
                                        if (intAccountHead01 != (data[9] == "" ? 0 : Convert.ToInt64(data[9])))
                                        {
                                            prSb = prSb.Append(" ,Account1 is mismatched with the header.");
                                            prFlag = "Y";
                                        }
                                        if (intAccountHead02 != (data[11] == "" ? 0 : Convert.ToInt64(data[11])))
                                        {
                                            prSb = prSb.Append(" ,Account2 is mismatched with the header.");
                                            prFlag = "Y";
                                        }
                                        if (intAccountHead10 != (data[14] == "" ? 0 : Convert.ToInt64(data[14])))
                                        {
                                            prSb = prSb.Append(" ,Account10 is mismatched with the header.");
                                            prFlag = "Y";
                                        }
                                        if (intAccountHead21 != (data[16] == "" ? 0 : Convert.ToInt64(data[16])))
                                        {
                                            prSb = prSb.Append(" ,Account21 is mismatched with the header.");
                                            prFlag = "Y";
                                        }
                                        if (intAccountHead22 != (data[18] == "" ? 0 : Convert.ToInt64(data[18])))
                                        {
                                            prSb = prSb.Append(" ,Account22 is mismatched with the header.");
                                            prFlag = "Y";
                                        }
                                        if (intAccountHeadTotal != (data[19] == "" ? 0 : Convert.ToInt64(data[19])))
                                        {
                                            prSb = prSb.Append(" ,Total Amount is mismatched with the header.");
                                            prFlag = "Y";
                                        }

                                    }
                                }
                            }

                            // Header and detail lines share this step, so a failing header appears
                            // as Line No -1 in both boxes.
                            if (prFlag == "N")
                            {
                                prSb.Replace("Line No -" + prCnt, "");
                            }
                            else
                            {
                                prSb = prSb.AppendLine();
                                prRecord = "Line No -" + prCnt + " " + prRecord;
                                txtFileData.Text = txtFileData.Text + prRecord.Replace("#~#", "  ") + prSbFile;
                                changeColor();
                            }


                        }

                        // A file whose every line passed is reported valid. FORM 12 has no
                        // whole-file check after the loop, because the totals were compared line
                        // by line.
                        if (prSb.ToString().Trim().Length == 0)
                        {
                            MessageBox.Show("Valid File", "Message");
                            prSb = prSb.Append(" Valid File.");
                        }
                        else
                        {
                            txtErrorLog.Text = prSb.ToString();
                        }
                    }
                    //--------Form-3 File Validation--------//
                    else if (rdbForm3.Checked == true)
                    {
                        // FORM 3A is a ten-field header followed by 28-field member lines. Unlike
                        // FORM 12, member amounts are summed across the file, and the sums are
                        // compared with the header only after the loop.
                        DateTime dateValid;

                        //--------Total Wage Variable Validation--------//
                        Int64 intTotWages = 0;
                        Int64 intTotWagesSum = 0;
                        //--------EPF Contri Variable Validation--------//
                        Int64 intEPFContri = 0;
                        Int64 intEPFContriSum = 0;
                        //--------ERShare Variable Validation--------//
                        Int64 intERShare = 0;
                        Int64 intERShareSum = 0;
                        //--------EPS Variable Validation--------//
                        Int64 intEPSContri = 0;
                        Int64 intEPSContriSum = 0;
                        //--------NCP Variable Validation--------//
                        Int64 intNCPDays = 0;
                        Int64 intNCPDaysSum = 0;

                        // Set from the header's member count and scaled below. It is used only to
                        // check that the file has enough lines.
                        int intNumOfMbrs = 0;
                        int intMonthCnt = 0;
                        int intYearCnt = 0;

                        for (int count = 0; count < arrFileData.Count; count++)
                        {
                            prRecord = (string)arrFileData[count];
                            string[] data = prRecord.Split(fieldSeparator, StringSplitOptions.None);

                            prCnt = count + 1;
                            prSb = prSb.Append("Line No -" + prCnt);
                            prFlag = "N";
                            if (count == 0)
                            {
                                // The header must have exactly ten fields. Otherwise nothing is
                                // read from it and its totals stay 0.
                                if (data.Length != 10)
                                {
                                    if (data.Length < 10)
                                    {
                                        prSb = prSb.Append(" Number of fields (" + data.Length + ") is less than the required number of fields (10).");
                                        prFlag = "Y";
                                    }
                                    else
                                    {
                                        prSb = prSb.Append(" Number of fields (" + data.Length + ") is greater than the required number of fields (10).");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    // This runs before the numeric check on data[1] below. A
                                    // non-numeric or empty member count gives 0 here, and the
                                    // check below reports a non-numeric one.
                                    Int32.TryParse(data[1], out intNumOfMbrs);
                                    // Turns the member count into the minimum number of lines:
                                    // twelve per member plus the header. A count of 3 gives 3 * 12
                                    // + 1 = 37, and a count of 0 or a failed parse gives 1.
                                    intNumOfMbrs = (intNumOfMbrs * 12) + 1;

                                    // Establishment id: exactly 15 characters, with the first five
                                    // limited to letters, dots or spaces.
                                    if (data[0].Length != 15)
                                    {
                                        prSb = prSb.Append(" Length of Establishment Id should be 15");
                                        prFlag = "Y";
                                    }
                                    else
                                    {
                                        if (data[0].Length == 15)
                                        {
                                            if (regexObjAlpha.IsMatch(data[0].Substring(0, 5)) == true)
                                            {
                                                prSb = prSb.Append(",Establishment ID not in a correct format");
                                                prFlag = "Y";
                                            }
                                        }
                                    }

                                    //--------Total Member Count Validation--------//
                                    if (data[1].Length > 6)
                                    {
                                        // Member count: up to six digits, empty allowed.
                                        prSb = prSb.Append(",Number of Member value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[1]) == true)
                                    {
                                        prSb = prSb.Append(" ,Number of Member should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Total Member Count Validation--------//
                                    if (intNumOfMbrs > arrFileData.Count)
                                    {
                                        // The file must have at least the computed number of
                                        // lines. With 3 members it needs 37 or more, so 30 lines
                                        // fail here while 40 lines pass. Only a shortfall is
                                        // reported, not extra lines.
                                        prSb = prSb.Append(" ,Total number of Member is mismatched with the header.");
                                        prFlag = "Y";
                                    }

                                    //--------Year Validation--------//
                                    if (data[2].Length > 6)
                                    {
                                        // Account month-year: at most six digits. Six digits are
                                        // read as MMyyyy and five as Myyyy. A numeric value of
                                        // four or fewer digits, or an empty one, gets no month
                                        // check at all.
                                        prSb = prSb.Append(",Acc Year value should have 6 digits");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[2]) == true)
                                    {
                                        prSb = prSb.Append(" ,Acc Year should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    else if (data[2].Length == 6)
                                    {
                                        // For "042024" the year comes from characters 2 to 5,
                                        // giving 2024, and the month from the first two, giving 4.
                                        // Four digits always fit Int16, whose maximum is 32767.
                                        intYearCnt = Convert.ToInt16(data[2].Substring(2, 4));
                                        if ((Convert.ToInt16(data[2].Substring(0, 2)) > 12) || (Convert.ToInt16(data[2].Substring(0, 2)) < 1))
                                        {
                                            prSb = prSb.Append(" ,Acc Year not in format.");
                                            prFlag = "Y";
                                        }
                                    }
                                    else if (data[2].Length == 5)
                                    {
                                        // Five-digit form: a one-digit month, then the year.
                                        // "42024" gives month 4 and year 2024, while "02024" fails
                                        // because month 0 is below 1.
                                        intYearCnt = Convert.ToInt16(data[2].Substring(1, 4));
                                        if ((Convert.ToInt16(data[2].Substring(0, 1)) > 12) || (Convert.ToInt16(data[2].Substring(0, 1)) < 1))
                                        {
                                            prSb = prSb.Append(" ,Acc Year not in format.");
                                            prFlag = "Y";
                                        }
                                    }



                                    //--------Wage Validation--------//
                                    if (data[3].Length > 15)
                                    {
                                        // Header amounts at indexes 3 to 9 allow up to 15 digits
                                        // each. That still fits Int64: at most 999 999 999 999
                                        // 999, against a limit above 9 * 10^18.
                                        prSb = prSb.Append(",Total wages value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[3]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total wages should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------EE Contribution Validation--------//
                                    if (data[4].Length > 15)
                                    {
                                        prSb = prSb.Append(",Total EE Contribution  value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[4]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total EE Contribution should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------ER Contribution Validation--------//
                                    if (data[5].Length > 15)
                                    {
                                        prSb = prSb.Append(",Total ER Contribution  value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[5]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total ER Contribution should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Pension Contribution Validation--------//
                                    if (data[6].Length > 15)
                                    {
                                        prSb = prSb.Append(",Total Pension Contribution value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[6]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Pension Contribution should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------NCP Days Validation--------//
                                    if (data[7].Length > 15)
                                    {
                                        prSb = prSb.Append(",Total NCP days value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[7]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total NCP days should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //-------- VFS Validation--------//
                                    if (data[8].Length > 15)
                                    {
                                        prSb = prSb.Append(",Total VFS value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[8]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total VFS should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //-------- Arrear Validation--------//
                                    if (data[9].Length > 15)
                                    {
                                        prSb = prSb.Append(",Total Arrear value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[9]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Arrear should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    // The header totals are taken only when every header check
                                    // passed, so Convert.ToInt64 sees digit-only strings of at
                                    // most 15 characters. An empty field leaves its total at 0.
                                    // Indexes 8 and 9 are format-checked but not stored.
                                    if (prFlag == "N")
                                    {
                                        if (data[3] != "") intTotWages = Convert.ToInt64(data[3]);
                                        if (data[4] != "") intEPFContri = Convert.ToInt64(data[4]);
                                        if (data[5] != "") intERShare = Convert.ToInt64(data[5]);
                                        if (data[6] != "") intEPSContri = Convert.ToInt64(data[6]);
                                        if (data[7] != "") intNCPDays = Convert.ToInt64(data[7]);
                                    }

                                }
                            }
                            else
                            {
                                // Member lines need exactly 28 fields. On a mismatch no field is
                                // read, and the line adds nothing to the running sums.
                                if (data.Length != 28)
                                {
                                    if (data.Length < 28)
                                    {
                                        prSb = prSb.Append(" Number of fields (" + data.Length + ") is less than the required number of fields (28).");
                                        prFlag = "Y";
                                    }
                                    else
                                    {
                                        prSb = prSb.Append(" Number of fields (" + data.Length + ") is greater than the required number of fields (28).");
                                        prFlag = "Y";
                                    }
                                }
                                else
                                {
                                    //--------Member Id Validation--------//
                                    if (data[0].Length != 22)
                                    {
                                        // Same 22-character Member Id rule as the other layouts.
                                        prSb = prSb.Append(" Length of Member Id should be 22");
                                        prFlag = "Y";
                                    }
                                    else
                                    {
                                        if (data[0].Length == 22)
                                        {
                                            if (regexObjAlpha.IsMatch(data[0].Substring(0, 5)) == true)
                                            {
                                                prSb = prSb.Append(",Member ID not in a correct format");
                                                prFlag = "Y";
                                            }
                                        }
                                    }

                                    //--------Month Year Validation--------//
                                    if (data[1].Length > 6)
                                    {
                                        // Month-year per member uses the same scheme as the
                                        // header: six digits as MMyyyy, five as Myyyy. Shorter
                                        // numeric values pass unchecked.
                                        prSb = prSb.Append(",Month Year should have 6 digits only.");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[1]) == true)
                                    {
                                        prSb = prSb.Append(" ,Month Year should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    else if (data[1].Length == 6)
                                    {
                                        // For "112023" the month becomes 11 and the year 2023.
                                        // Both are stored in counters declared outside the loop,
                                        // overwriting the values from the previous line.
                                        intMonthCnt = Convert.ToInt16(data[1].Substring(0, 2));
                                        intYearCnt = Convert.ToInt16(data[1].Substring(2, 4));
                                        if ((Convert.ToInt16(data[1].Substring(0, 2)) > 12) || (Convert.ToInt16(data[1].Substring(0, 2)) < 1))
                                        {
                                            prSb = prSb.Append(" ,Month Year not in format.");
                                            prFlag = "Y";
                                        }
                                    }
                                    else if (data[1].Length == 5)
                                    {
                                        // For "72023" the month is 7 and the year 2023.
                                        intMonthCnt = Convert.ToInt16(data[1].Substring(0, 1));
                                        intYearCnt = Convert.ToInt16(data[1].Substring(1, 4));
                                        if ((Convert.ToInt16(data[1].Substring(0, 1)) > 12) || (Convert.ToInt16(data[1].Substring(0, 1)) < 1))
                                        {
                                            prSb = prSb.Append(" ,Month Year not in format.");
                                            prFlag = "Y";
                                        }
                                    }
                                    //--------VPF Percentage Validation--------//
                                    if (data[2].Length > 12)
                                    {
                                        // VPF percentage: up to 12 digits with no decimal point,
                                        // since '.' is not a digit, so "12.5" fails.
                                        prSb = prSb.Append(" ,VPF percentage should contains maxmium 12 digits");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[2]) == true)
                                    {
                                        prSb = prSb.Append(" ,VPF percentage  should contains only numeric values");
                                        prFlag = "Y";
                                    }




                                    //-------- VPF Amount Validation--------//
                                    if (data[3].Length > 10)
                                    {
                                        // VPF amount: up to 10 digits, empty allowed.
                                        prSb = prSb.Append(" ,VPF Amount should contains maxmium 10 digits");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[3]) == true)
                                    {
                                        prSb = prSb.Append(" ,VPF amount  should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------VPF Date Validation--------//
                                    if (data[4] != "")
                                    {
                                        // The VPF date is optional. An empty value skips the
                                        // check, and a non-empty value is parsed only when it is
                                        // exactly 10 characters long; other lengths add no
                                        // message.
                                        if (data[4].Length == 10)
                                        {

                                            // Unlike the other date checks, this TryParse has no
                                            // format or culture argument, so it uses the machine's
                                            // current culture. Whether "05/03/2020" means 5 March
                                            // or 3 May, and whether "13/05/2020" parses at all,
                                            // depends on that setting.
                                            if (DateTime.TryParse(data[4], out dateValid) != true)
                                            {
                                                prSb = prSb.Append(" ,VPF Date is not in a correct Format");
                                                prFlag = "Y";
                                            }
                                        }

                                    }

                                    //--------Total Wages Validation--------//
                                    if (data[5].Length > 12)
                                    {
                                        // Wages at index 5 are later summed into intTotWagesSum.
                                        // Here they only need to be up to 12 digits.
                                        prSb = prSb.Append(" ,Wages should contains maxmium 12 digits");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[5]) == true)
                                    {
                                        prSb = prSb.Append(" ,Wages should contains only numeric values");
                                        prFlag = "Y";
                                    }


                                    //--------PensionWages Validation--------//
                                    if (data[6].Length > 12)
                                    {
                                        prSb = prSb.Append(" ,Pension Wages should contains maxmium 12 digits");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[6]) == true)
                                    {
                                        prSb = prSb.Append(" ,Pension Wages  should contains only numeric values");
                                        prFlag = "Y";
                                    }



                                    //--------NCP Days Validation--------//
                                    if (data[7].Length > 5)
                                    {
                                        // NCP days: up to five digits. This value is summed and
                                        // compared with the header's NCP total.
                                        prSb = prSb.Append(" ,NCP days should contains maxmium 5 digits");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[7]) == true)
                                    {
                                        prSb = prSb.Append(" ,NCP days should contains only numeric values");
                                        prFlag = "Y";
                                    }



                                    //--------EE Contribution Validation--------//
                                    if (data[8].Length > 12)
                                    {
                                        // Indexes 8, 9 and 10 are the member's EE, ER and pension
                                        // contributions, up to 12 digits each. All three feed the
                                        // running sums.
                                        prSb = prSb.Append(",EE Contribution  value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[8]) == true)
                                    {
                                        prSb = prSb.Append(" ,EE Contribution  should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------ER Contribution Validation--------//
                                    if (data[9].Length > 12)
                                    {
                                        prSb = prSb.Append(",ER Contribution  value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[9]) == true)
                                    {
                                        prSb = prSb.Append(" ,ER Contribution  should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Pension Contribution Validation--------//
                                    if (data[10].Length > 12)
                                    {
                                        prSb = prSb.Append(",Pension Contribution value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[10]) == true)
                                    {
                                        prSb = prSb.Append(" ,Pension Contribution  should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //-------- Refund Of ER Validation--------//
                                    if (data[11].Length > 12)
                                    {
                                        // Refund of ER is checked for format only and is not
                                        // summed.
                                        prSb = prSb.Append(",REFUND of ER value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[11]) == true)
                                    {
                                        prSb = prSb.Append(" ,REFUND of ER should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //-------- Remark Validation--------//
                                    if (data[12].Length > 50)
                                    {
                                        // Remark: only its length is limited, to 50 characters,
                                        // and any characters are allowed.
                                        prSb = prSb.Append(",Remark value is too long");
                                        prFlag = "Y";
                                    }
                                    //--------CD Number Validation--------//
                                    if (data[13] != "")
                                    {
                                        // Index 13 must be empty; any content, even a single
                                        // space, fails.
                                        prSb = prSb.Append(" ,Value should be blank only");
                                        prFlag = "Y";
                                    }

                                    //-------- Challan Date Validation--------//
                                    if (data[14] != "")
                                    {
                                        // Index 14 follows the same must-be-empty rule.
                                        prSb = prSb.Append(" ,Value should be blank only");
                                        prFlag = "Y";
                                    }

                                    //-------- Higher Status of EPF Validation--------//
                                    if (data[15].Length > 1)
                                    {
                                        // Higher EPF flag: exactly Y or N. An empty value fails
                                        // the second test, unlike index 17 below, which may be
                                        // empty.
                                        prSb = prSb.Append(",Higher flag of EPF is too long");
                                        prFlag = "Y";
                                    }
                                    else if (data[15] != "Y" && data[15] != "N")
                                    {
                                        prSb = prSb.Append(",Higher flag of EPF is either 'Y' or 'N'");
                                        prFlag = "Y";
                                    }

                                    //--------Higher Status of EPS Validation--------//
                                    if (data[16].Length > 1)
                                    {
                                        prSb = prSb.Append(",Higher flag of EPS is too long");
                                        prFlag = "Y";
                                    }
                                    else if (data[16] != "Y" && data[16] != "N")
                                    {
                                        prSb = prSb.Append(",Higher flag of EPS is either 'Y' or 'N'");
                                        prFlag = "Y";
                                    }



                                    //--------Nine Point Data Status Validation--------//
                                    if (data[17] != "")
                                    {
                                        // Index 17 is optional; when present it must be Y or N.
                                        if (data[17] != "Y" && data[17] != "N")
                                        {
                                            prSb = prSb.Append(",Value should be either 'Y' or 'N' only");
                                            prFlag = "Y";
                                        }
                                    }


                                    //--------ConRate Validation--------//
                                    if (data[18].Length > 2)
                                    {
                                        // Contribution rate: up to two digits, empty allowed.
                                        prSb = prSb.Append(",Contribution Rate is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[18]) == true)
                                    {
                                        prSb = prSb.Append(" ,Contribution Rate should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Return Status Flag Validation--------//
                                    if (data[19].Length > 1)
                                    {
                                        // Return status: a single digit, or empty.
                                        prSb = prSb.Append(",Return Status is too long");
                                        prFlag = "Y";

                                    }
                                    else if (regexObjNum.IsMatch(data[19]) == true)
                                    {
                                        prSb = prSb.Append(" ,Return Status should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------SI Validation--------//
                                    if (data[20].Length > 1)
                                    {
                                        // Serial number: a single digit or empty, so 0 to 9 only.
                                        prSb = prSb.Append(",Serial number is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[20]) == true)
                                    {
                                        prSb = prSb.Append(" ,Serial number should contains only numeric values");
                                        prFlag = "Y";
                                    }
                                    //--------Name Validation--------//
                                    if (data[21].Length > 85)
                                    {
                                        // Employee name: up to 85 characters of letters, dots and
                                        // spaces.
                                        prSb = prSb.Append(",Employee name is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjAlpha.IsMatch(data[21]) == true)
                                    {
                                        prSb = prSb.Append(",Employee Name should contains only characters");
                                        prFlag = "Y";
                                    }
                                    //--------Total Wages Contribution Validation--------//
                                    if (data[22].Length > 12)
                                    {
                                        // Indexes 22 to 27 hold total-style amounts on each member
                                        // line. They are checked for format only, up to 12 digits,
                                        // and take no part in the header comparison.
                                        prSb = prSb.Append(",Total wages value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[22]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total wages should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Total Employee Contribution Validation--------//
                                    if (data[23].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total EE Contribution  value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[23]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total EE Contribution  should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Total Employer Contribution Validation--------//
                                    if (data[24].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total ER Contribution  value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[24]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total ER Contribution  should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Total Pension Contribution Validation--------//
                                    if (data[25].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total Pension Contribution value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[25]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Pension Contribution  should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Total NCP Validation--------//
                                    if (data[26].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total NCP days value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[26]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total NCP days  should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                    //--------Total Refund Validation--------//
                                    if (data[27].Length > 12)
                                    {
                                        prSb = prSb.Append(",Total Refund value is too long");
                                        prFlag = "Y";
                                    }
                                    else if (regexObjNum.IsMatch(data[27]) == true)
                                    {
                                        prSb = prSb.Append(" ,Total Refund  should contains only numeric values");
                                        prFlag = "Y";
                                    }

                                }

                                // Sums grow only from member lines whose every field passed, so
                                // Convert.ToInt64 here never sees a non-digit. A failing line adds
                                // nothing, and its text in prSb already stops the header
                                // comparison after the loop.
                                if (prFlag == "N")
                                {

                                    // Member index 5 adds to the wages total, 7 to NCP days, 8 to
                                    // EE contribution, 9 to ER share and 10 to pension
                                    // contribution. An empty field adds nothing.
                                    if (data[5] != "") intTotWagesSum += Convert.ToInt64(data[5]);
                                    if (data[7] != "") intNCPDaysSum += Convert.ToInt64(data[7]);
                                    if (data[8] != "") intEPFContriSum += Convert.ToInt64(data[8]);
                                    if (data[9] != "") intERShareSum += Convert.ToInt64(data[9]);
                                    if (data[10] != "") intEPSContriSum += Convert.ToInt64(data[10]);

                                }
                            }

                            // Same end-of-line step as the other layouts, used by both header and
                            // member lines.
                            if (prFlag == "N")
                            {
                                prSb.Replace("Line No -" + prCnt, "");
                            }
                            else
                            {
                                prSb = prSb.AppendLine();
                                prRecord = "Line No -" + prCnt + " " + prRecord;
                                txtFileData.Text = txtFileData.Text + prRecord.Replace("#~#", "  ") + prSbFile;
                                changeColor();
                            }


                        }

                        // The header totals are compared only when no line has any error.
                        // Otherwise the per-line log is shown and the sums are ignored.
                        if (prSb.ToString().Trim().Length == 0)
                        {
                            // A separate builder for whole-file messages, since prSb is empty at
                            // this point and these messages carry no line number.
                            StringBuilder prSbSum = new StringBuilder();
                            // Header wages of 30000 with two member lines of 10000 and 20000 sum
                            // to 30000, so no message; a third member line of 500 would make 30500
                            // and report a mismatch. prFlag still reads "N" here because every
                            // line passed, so it serves as the file-level flag.
                            if (intTotWages != intTotWagesSum)
                            {
                                prSbSum = prSbSum.Append(" Total wages is mismatched with header");
                                prFlag = "Y";
                            }
                            // EE contribution in the header (index 4) against the sum of member
                            // index 8.
                            if (intEPFContri != intEPFContriSum)
                            {
                                prSbSum = prSbSum.Append(" ,Total EE contribution is mismatched with header");
                                prFlag = "Y";
                            }
                            // ER share in the header (index 5) against the sum of member index 9.
                            if (intERShare != intERShareSum)
                            {
                                prSbSum = prSbSum.Append(" ,Total ER contribution is mismatched with header");
                                prFlag = "Y";
                            }
                            // Pension contribution in the header (index 6) against the sum of
                            // member index 10.
                            if (intEPSContri != intEPSContriSum)
                            {
                                prSbSum = prSbSum.Append(" ,Total pension contribution is mismatched with header");
                                prFlag = "Y";
                            }
                            // NCP days in the header (index 7) against the sum of member index 7.
                            if (intNCPDays != intNCPDaysSum)
                            {
                                prSbSum = prSbSum.Append(" ,Total NCP  is mismatched with header");
                                prFlag = "Y";
                            }

                            // The file is valid only when all five totals match.
                            if (prFlag == "N")
                            {
                                MessageBox.Show("Valid File", "Message");
                                prSb = prSb.Append(" Valid File.");
                            }
                            else
                            {
                                // Only the totals messages are shown. txtFileData stays empty
                                // because no single line failed.
                                txtErrorLog.Text = prSbSum.ToString();
                            }
                        }
                        else
                        {
                            // Line errors come first: the totals are not compared, and the log
                            // lists the failing lines.
                            txtErrorLog.Text = prSb.ToString();
                        }
                    }

                }
                else
                {
                    // Reached when the path box is empty, for example after a cancelled browse.
                    // Nothing is read or cleared.
                    MessageBox.Show("Select file for validation");
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole run, whether from a failed read, a Convert that
                // cannot parse, or an element of arrFileData that is not a string. Lines handled
                // before it may already be in txtFileData. txtErrorLog is set only after a loop
                // completes, so after a failure inside a loop it stays empty.
                MessageBox.Show(ex.Message, "Error");
            }

        }

        /// <summary>
        /// Selects the entire contents and colours them red, leaving the selection over all the
        /// text. It is called after each failing line is added, so the whole box, which holds only
        /// failing lines, ends up red.
        /// </summary>
        private void changeColor()
        {
            txtFileData.SelectionStart = 0;
            txtFileData.SelectionLength = txtFileData.Text.Length;
            txtFileData.SelectionColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// The form starts with both result boxes empty. The Load event is wired up in
        /// InitializeComponent.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            txtErrorLog.Text = "";
            txtFileData.Text = "";
        }

        /// <summary>
        /// Wired to the CheckedChanged event of all four radio buttons in InitializeComponent.
        /// Switching layouts fires it for the button being unchecked and again for the one being
        /// checked, so the boxes are cleared twice with the same result. The chosen file path is
        /// kept.
        /// </summary>
        private void rdbForm5_CheckedChanged(object sender, EventArgs e)
        {
            clearData();
        }
    }
}

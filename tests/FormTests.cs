/*
 * Opens the program's connection and configuration dialogs, drives them through controls found by
 * name, and checks both what each form shows and what is left in the DB dictionaries and
 * Properties.Settings.Default after OK, Cancel or Accept. All three tests share static state
 * (Def.IniIniSettings, the DB dictionaries and Settings.Default). Each one therefore calls vload
 * with its own INI text before creating a form, and the config test also reloads Settings.
 */
namespace SqlView.Tests
{
    using System.Drawing;
    using System.Windows.Forms;
    using Libraries;
    using NUnit.Framework;

    public class FormTests
    {
        /// <summary>
        /// Controls.Find with true also searches nested containers. If no control has the name, [0]
        /// throws IndexOutOfRangeException, and a control of another type fails the cast.
        /// </summary>
        private static T find<T>(Form form, string strname) where T : Control
        {
            return (T)form.Controls.Find(strname, true)[0];
        }

        /// <summary>
        /// The IniClass is set before DB.vinit because vinit is what refills the DB dictionaries
        /// from it, as DB_HoldsTheSettingsFileValues also relies on.
        /// </summary>
        private static void vload(string strini)
        {
            Def.IniIniSettings = new IniClass(LibrariesTests.strwrite(strini));
            DB.vinit();
        }

        /// <summary>
        /// The five boxes are joined with "|" in this fixed order, so expected strings such as
        /// "pg|secret|localhost|db1|5432" line up with them.
        /// </summary>
        private static string strtexts(Form form)
        {
            return string.Join("|", find<TextBox>(form, "txtﾕｰｻﾞ名").Text, find<TextBox>(form, "txtﾊﾟｽﾜｰﾄﾞ").Text,
                find<TextBox>(form, "txtｻｰﾊﾞｰ名").Text, find<TextBox>(form, "txtDB名").Text, find<TextBox>(form, "txtﾎﾟｰﾄ番号").Text);
        }

        /// <summary>
        /// {0} is the dbms code filled in by string.Format. The [dbms] and [server] sections hold
        /// separate credentials, so the tests can tell which section a form shows. tab_wide=8 is
        /// what the config form is expected to show.
        /// </summary>
        private const string INI = "[dbms]\ndbms={0}\nuid=scott\npwd=tiger\ntns=orcl\n[server]\nUser Id=pg\nPassword=secret\nServer=localhost\nDatabase=db1\nPort=5432\n[edit]\ntab_wide=8\n";

        [Test]
        public void Connect_ShowsPostgre_SwitchesToOracle_OkStores()
        {
            // With "pos" in the INI, the test expects "postgre" in the combo box, the [server]
            // values in the boxes, and the DB-name and port boxes enabled.
            vload(string.Format(INI, "pos"));
            using (frmConnect form = new frmConnect())
            {
                form.Show();
                Assert.AreEqual("postgre", find<ComboBox>(form, "cbodbms").Text);
                Assert.AreEqual("pg|secret|localhost|db1|5432", strtexts(form));
                Assert.IsTrue(find<TextBox>(form, "txtDB名").Enabled && find<TextBox>(form, "txtﾎﾟｰﾄ番号").Enabled);

                // Setting SelectedItem raises the selection change. The boxes are then expected to
                // hold the [dbms] values with two boxes disabled, and only the first three fields
                // are compared.
                find<ComboBox>(form, "cbodbms").SelectedItem = "oracle";
                StringAssert.StartsWith("scott|tiger|orcl|", strtexts(form));
                Assert.IsFalse(find<TextBox>(form, "txtDB名").Enabled || find<TextBox>(form, "txtﾎﾟｰﾄ番号").Enabled);

                // After OK, g_dic_dbms is expected to hold the code "ora" and the edited user,
                // while g_dic_server keeps "pg".
                find<TextBox>(form, "txtﾕｰｻﾞ名").Text = "hr";
                find<Button>(form, "cmdok").PerformClick();
                Assert.AreEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.AreEqual("ora|hr|tiger|orcl", string.Join("|", DB.g_dic_dbms.Values));
            Assert.AreEqual("pg", DB.g_dic_server["User Id"]);
        }

        [Test]
        public void Connect_ShowsOracle_CancelLeavesDB()
        {
            // Switching dbms and editing the user, then cancelling, must leave both DB
            // dictionaries as loaded.
            vload(string.Format(INI, "ora"));
            using (frmConnect form = new frmConnect())
            {
                form.Show();
                Assert.AreEqual("oracle", find<ComboBox>(form, "cbodbms").Text);
                StringAssert.StartsWith("scott|tiger|orcl|", strtexts(form));
                find<ComboBox>(form, "cbodbms").SelectedItem = "postgre";
                find<TextBox>(form, "txtﾕｰｻﾞ名").Text = "other";
                find<Button>(form, "cmdcancel").PerformClick();
                Assert.AreEqual(DialogResult.Cancel, form.DialogResult);
            }
            Assert.AreEqual("ora|scott|tiger|orcl", string.Join("|", DB.g_dic_dbms.Values));
            Assert.AreEqual("pg", DB.g_dic_server["User Id"]);
        }

        [Test]
        public void Config_ShowsDefaults_SampleFollows_AcceptStores_CancelReloads()
        {
            vload(string.Format(INI, "pos"));
            // Reload drops any in-memory values from earlier code, so the form starts from the
            // stored settings, expected here to be the defaults declared in Settings.
            Properties.Settings.Default.Reload();
            using (frmConfig form = new frmConfig())
            {
                form.Show();
                Assert.AreEqual("Black|White|Windows (CR LF)|8", string.Join("|", find<ComboBox>(form, "cbxForeColor").Text,
                    find<ComboBox>(form, "cbxBackColor").Text, find<ComboBox>(form, "cbxBreakLine").Text, find<TextBox>(form, "txtタブ幅").Text));
                Assert.IsTrue(find<RadioButton>(form, "rbtStyleProfessional").Checked && find<CheckBox>(form, "ckbToolStripStretch").Checked);

                // The sample panel and text box are expected to follow the combo box at once. ARGB
                // values are compared because Color equality also compares the colour's name.
                find<ComboBox>(form, "cbxForeColor").SelectedItem = "Red";
                Assert.AreEqual(Color.Red.ToArgb(), find<Panel>(form, "pnlForeColor").BackColor.ToArgb());
                Assert.AreEqual(Color.Red.ToArgb(), find<TextBox>(form, "txtTestColor").ForeColor.ToArgb());
                find<ComboBox>(form, "cbxBackColor").SelectedItem = "Navy";
                // The restore button is expected to give Black on White even though Navy was just
                // picked.
                find<Button>(form, "btnRestoreColor").PerformClick();
                Assert.AreEqual(Color.Black.ToArgb(), find<TextBox>(form, "txtTestColor").ForeColor.ToArgb());
                Assert.AreEqual(Color.White.ToArgb(), find<TextBox>(form, "txtTestColor").BackColor.ToArgb());

                find<ComboBox>(form, "cbxForeColor").SelectedItem = "Yellow";
                find<ComboBox>(form, "cbxBackColor").SelectedItem = "Teal";
                find<RadioButton>(form, "rbtStyleSystem").Checked = true;
                find<CheckBox>(form, "ckbToolStripStretch").Checked = false;
                find<ComboBox>(form, "cbxBreakLine").SelectedItem = "Unix (LF)";
                find<TextBox>(form, "txtタブ幅").Text = "2";
                find<Button>(form, "btnAccept").PerformClick();
            }
            // After Accept, the test expects the five Settings values and the tab width in
            // DB.g_dic_edit to hold the edited choices.
            Assert.AreEqual("Yellow|Teal|System|False|Unix (LF)|2", string.Join("|", Properties.Settings.Default.foreColor.Name, Properties.Settings.Default.backColor.Name,
                Properties.Settings.Default.renderMode, Properties.Settings.Default.toolstrip_Stretch, Properties.Settings.Default.saveBreakLine, DB.g_dic_edit["tab_wide"]));

            // A fresh form must read the accepted values back. After Cancel, the test expects the
            // four Settings values to be back at their defaults.
            using (frmConfig form = new frmConfig())
            {
                form.Show();
                Assert.AreEqual("Yellow|Teal|Unix (LF)|2", string.Join("|", find<ComboBox>(form, "cbxForeColor").Text,
                    find<ComboBox>(form, "cbxBackColor").Text, find<ComboBox>(form, "cbxBreakLine").Text, find<TextBox>(form, "txtタブ幅").Text));
                Assert.IsTrue(find<RadioButton>(form, "rbtStyleSystem").Checked && !find<CheckBox>(form, "ckbToolStripStretch").Checked);
                find<Button>(form, "btnCancel").PerformClick();
            }
            Assert.AreEqual("Black|White|Professional|True", string.Join("|", Properties.Settings.Default.foreColor.Name,
                Properties.Settings.Default.backColor.Name, Properties.Settings.Default.renderMode, Properties.Settings.Default.toolstrip_Stretch));
        }
    }
}

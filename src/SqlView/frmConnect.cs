/*
 * Edits the connection settings kept in the shared Libraries.DB dictionaries. On load, the combo
 * box is set from the stored DBMS code, and then vinit fills and enables the text boxes for that
 * choice. Changing the combo box refills them. OK runs vend to write the boxes back into the
 * dictionaries before closing, while Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace SqlView
{
    public partial class frmConnect : Form
    {
        /// <summary>
        /// While this is false, cbodbms_SelectedIndexChanged skips vinit, so setting the combo text
        /// during load does not fill the boxes before the choice is final.
        /// </summary>
        public static Boolean bolflg = false;

        public frmConnect()
        {
            InitializeComponent();
        }

        private void frmConnect_Load(object sender, EventArgs e)
        {
            bolflg = false;
            // Any stored code other than "ora" selects postgre.
            if (Libraries.DB.g_dic_dbms["dbms"] == "ora")
            {
                this.cbodbms.Text = "oracle";
            }
            else
            {
                this.cbodbms.Text = "postgre";
            }

            bolflg = true;
            vinit();
        }

        private void cmdcancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            vend();
            // vend runs before DialogResult is set, so a caller that sees OK finds the
            // dictionaries already updated.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cbodbms_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(bolflg == true)
            {
                vinit();
            }
                
        }

        /// <summary>
        /// Oracle uses only the user, password and TNS name from g_dic_dbms, so the database and
        /// port boxes are disabled. Postgre reads all five values from g_dic_server.
        /// </summary>
        private void vinit()
        {
            if (this.cbodbms.Text == "oracle")
            {
                this.txtﾕｰｻﾞ名.Enabled = true;
                this.txtﾊﾟｽﾜｰﾄﾞ.Enabled = true;
                this.txtｻｰﾊﾞｰ名.Enabled = true;
                this.txtDB名.Enabled = false;
                this.txtﾎﾟｰﾄ番号.Enabled = false;


                this.txtﾕｰｻﾞ名.Text = Libraries.DB.g_dic_dbms["uid"];
                this.txtﾊﾟｽﾜｰﾄﾞ.Text = Libraries.DB.g_dic_dbms["pwd"];
                this.txtｻｰﾊﾞｰ名.Text = Libraries.DB.g_dic_dbms["tns"];
            }
            else
            {
                this.txtﾕｰｻﾞ名.Enabled = true;
                this.txtﾊﾟｽﾜｰﾄﾞ.Enabled = true;
                this.txtｻｰﾊﾞｰ名.Enabled = true;
                this.txtDB名.Enabled = true;
                this.txtﾎﾟｰﾄ番号.Enabled = true;

                this.txtﾕｰｻﾞ名.Text = Libraries.DB.g_dic_server["User Id"];
                this.txtﾊﾟｽﾜｰﾄﾞ.Text = Libraries.DB.g_dic_server["Password"];
                this.txtｻｰﾊﾞｰ名.Text = Libraries.DB.g_dic_server["Server"];
                this.txtDB名.Text = Libraries.DB.g_dic_server["Database"];
                this.txtﾎﾟｰﾄ番号.Text = Libraries.DB.g_dic_server["Port"];
            }
        }

        /// <summary>
        /// Writes the boxes into the dictionary that matches the combo choice. The dbms code goes
        /// into g_dic_dbms in both branches, and the postgre branch leaves the oracle entries
        /// untouched.
        /// </summary>
        private void vend()
        {
            if (this.cbodbms.Text == "oracle")
            {
                Libraries.DB.g_dic_dbms["dbms"] = "ora";
                Libraries.DB.g_dic_dbms["uid"] = this.txtﾕｰｻﾞ名.Text;
                Libraries.DB.g_dic_dbms["pwd"] = this.txtﾊﾟｽﾜｰﾄﾞ.Text;
                Libraries.DB.g_dic_dbms["tns"] =  this.txtｻｰﾊﾞｰ名.Text;
            }
            else
            {
                Libraries.DB.g_dic_dbms["dbms"] = "pos";
                Libraries.DB.g_dic_server["User Id"] =this.txtﾕｰｻﾞ名.Text;
                Libraries.DB.g_dic_server["Password"] = this.txtﾊﾟｽﾜｰﾄﾞ.Text;
                Libraries.DB.g_dic_server["Server"] = this.txtｻｰﾊﾞｰ名.Text; 
                Libraries.DB.g_dic_server["Database"] =this.txtDB名.Text ;
                Libraries.DB.g_dic_server["Port"] = this.txtﾎﾟｰﾄ番号.Text; 
            }
        }

    }
}

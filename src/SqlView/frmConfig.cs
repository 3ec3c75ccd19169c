/*
 * Settings dialog that shows the stored display options when it loads and copies the edited values
 * back when Apply is clicked. The two color combo boxes repaint preview panels and a sample text
 * box, and Apply reads the colors from those panels rather than from the combo text. Cancel
 * reloads the settings, which drops any unsaved changes made to them.
 */
namespace SqlView
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmConfig : Form
    {
        private Button btnAccept;
        private Button btnCancel;
        private Button btnRestoreColor;
        private IContainer components = null;
        private ComboBox cbxBackColor;
        private ComboBox cbxBreakLine;
        private ComboBox cbxForeColor;
        private CheckBox ckbToolStripStretch;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private GroupBox gbxColors;
        private GroupBox gbxPersonalize;
        private GroupBox gbxVisualStyle;
        private GroupBox groupBoxSave;
        private ImageList imageList;
        private Label labelBreakLine;
        private Label lblBackColor;
        private Label lblForeColor;
        private Label lblタブ幅;
        private Panel pnlBackColor;
        private Panel pnlForeColor;
        private RadioButton rbtStyleProfessional;
        private RadioButton rbtStyleSystem;
        private TabControl tabControl;
        private TabPage tabToolStrip;
        private TabPage tabVisual;
        private TextBox txtタブ幅;
        private TextBox txtTestColor;

        public frmConfig()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Because the button's DialogResult is OK, the dialog closes after this handler runs. The
        /// tab width is stored as raw text under the "tab_wide" key of Libraries.DB.g_dic_edit,
        /// without any numeric check.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (this.rbtStyleProfessional.Checked)
            {
                Properties.Settings.Default.renderMode = ToolStripRenderMode.Professional;
            }
            else
            {
                Properties.Settings.Default.renderMode = ToolStripRenderMode.System;
            }
            Properties.Settings.Default.foreColor = this.pnlForeColor.BackColor;
            Properties.Settings.Default.backColor = this.pnlBackColor.BackColor;
            Properties.Settings.Default.toolstrip_Stretch = this.ckbToolStripStretch.Checked;
            Properties.Settings.Default.saveBreakLine = this.cbxBreakLine.Text;
            Libraries.DB.g_dic_edit["tab_wide"] = this.txtタブ幅.Text;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reload reads the settings back from their persistent store, replacing any values
            // changed in memory.
            Properties.Settings.Default.Reload();
        }

        private void btnRestoreColor_Click(object sender, EventArgs e)
        {
            // These names are list items, so the selection changes and the SelectedIndexChanged
            // handlers repaint both panels and the sample.
            this.cbxForeColor.Text = "Black";
            this.cbxBackColor.Text = "White";
        }

        private void cbxBackColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Color.FromName takes any name, and the name decides what the panel shows. Any
                // exception is reported in a message box and the previous colors stay.
                this.pnlBackColor.BackColor = Color.FromName(this.cbxBackColor.Text);
                this.txtTestColor.BackColor = this.pnlBackColor.BackColor;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void cbxForeColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.pnlForeColor.BackColor = Color.FromName(this.cbxForeColor.Text);
                this.txtTestColor.ForeColor = this.pnlForeColor.BackColor;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmConfig_Load(object sender, EventArgs e)
        {
            // Setting the combo text to a listed name such as "Black" selects that item, so the
            // change handlers fire and sync the panels. This runs after InitializeComponent, so
            // the stored values override the designer defaults.
            this.cbxForeColor.Text = Properties.Settings.Default.foreColor.Name;
            this.cbxBackColor.Text = Properties.Settings.Default.backColor.Name;
            if (Properties.Settings.Default.renderMode == ToolStripRenderMode.Professional)
            {
                this.rbtStyleProfessional.Checked = true;
            }
            else
            {
                this.rbtStyleSystem.Checked = true;
            }
            this.ckbToolStripStretch.Checked = Properties.Settings.Default.toolstrip_Stretch;
            this.cbxBreakLine.Text = Properties.Settings.Default.saveBreakLine;
            this.txtタブ幅.Text = Libraries.DB.g_dic_edit["tab_wide"];
        }

        /// <summary>
        /// Builds and lays out every control and wires the click, selection and Load handlers.
        /// Defaults set here, such as the Professional style and the checked stretch box, apply
        /// only until frmConfig_Load replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.tabControl = new TabControl();
            this.imageList = new ImageList();
            this.tabVisual = new TabPage();
            this.gbxVisualStyle = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.rbtStyleProfessional = new RadioButton();
            this.rbtStyleSystem = new RadioButton();
            this.gbxColors = new GroupBox();
            this.txtTestColor = new TextBox();
            this.btnRestoreColor = new Button();
            this.pnlBackColor = new Panel();
            this.pnlForeColor = new Panel();
            this.cbxBackColor = new ComboBox();
            this.cbxForeColor = new ComboBox();
            this.lblBackColor = new Label();
            this.lblForeColor = new Label();
            this.tabToolStrip = new TabPage();
            this.groupBoxSave = new GroupBox();
            this.txtタブ幅 = new TextBox();
            this.lblタブ幅 = new Label();
            this.cbxBreakLine = new ComboBox();
            this.labelBreakLine = new Label();
            this.gbxPersonalize = new GroupBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.ckbToolStripStretch = new CheckBox();
            this.tabControl.SuspendLayout();
            this.tabVisual.SuspendLayout();
            this.gbxVisualStyle.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbxColors.SuspendLayout();
            this.tabToolStrip.SuspendLayout();
            this.groupBoxSave.SuspendLayout();
            this.gbxPersonalize.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            base.SuspendLayout();
            this.btnAccept.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnAccept.DialogResult = DialogResult.OK;
            this.btnAccept.Location = new System.Drawing.Point(140, 242);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(0x4b, 0x15);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.TabStop = false;
            this.btnAccept.Text = "適用";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0xdd, 242);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x15);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.tabControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.tabControl.Controls.Add(this.tabVisual);
            this.tabControl.Controls.Add(this.tabToolStrip);
            this.imageList.Images.Add("ThemesSmall.png", new Bitmap(0x10, 0x10));
            this.tabControl.ImageList = this.imageList;
            this.tabControl.Location = new System.Drawing.Point(12, 11);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(0x11c, 0xe1);
            this.tabControl.TabIndex = 1;
            this.tabVisual.Controls.Add(this.gbxVisualStyle);
            this.tabVisual.Controls.Add(this.gbxColors);
            this.tabVisual.ImageKey = "ThemesSmall.png";
            this.tabVisual.Location = new System.Drawing.Point(4, 0x15);
            this.tabVisual.Name = "tabVisual";
            this.tabVisual.Padding = new Padding(3);
            this.tabVisual.Size = new System.Drawing.Size(0x114, 200);
            this.tabVisual.TabIndex = 0;
            this.tabVisual.Text = "画面表示";
            this.tabVisual.UseVisualStyleBackColor = true;
            this.gbxVisualStyle.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.gbxVisualStyle.Controls.Add(this.flowLayoutPanel1);
            this.gbxVisualStyle.Location = new System.Drawing.Point(6, 6);
            this.gbxVisualStyle.Name = "gbxVisualStyle";
            this.gbxVisualStyle.Size = new System.Drawing.Size(0x108, 0x40);
            this.gbxVisualStyle.TabIndex = 4;
            this.gbxVisualStyle.TabStop = false;
            this.gbxVisualStyle.Text = "テーマ";
            this.flowLayoutPanel1.Controls.Add(this.rbtStyleProfessional);
            this.flowLayoutPanel1.Controls.Add(this.rbtStyleSystem);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(0x102, 0x2e);
            this.flowLayoutPanel1.TabIndex = 0;
            this.rbtStyleProfessional.AutoSize = true;
            this.rbtStyleProfessional.Checked = true;
            this.rbtStyleProfessional.Location = new System.Drawing.Point(3, 3);
            this.rbtStyleProfessional.Name = "rbtStyleProfessional";
            this.rbtStyleProfessional.Size = new System.Drawing.Size(0x31, 0x10);
            this.rbtStyleProfessional.TabIndex = 1;
            this.rbtStyleProfessional.TabStop = true;
            this.rbtStyleProfessional.Text = "XP風";
            this.rbtStyleProfessional.UseVisualStyleBackColor = true;
            this.rbtStyleSystem.AutoSize = true;
            this.rbtStyleSystem.Location = new System.Drawing.Point(0x3a, 3);
            this.rbtStyleSystem.Name = "rbtStyleSystem";
            this.rbtStyleSystem.Size = new System.Drawing.Size(0x58, 0x10);
            this.rbtStyleSystem.TabIndex = 2;
            this.rbtStyleSystem.TabStop = true;
            this.rbtStyleSystem.Text = "クラシック表示";
            this.rbtStyleSystem.UseVisualStyleBackColor = true;
            this.gbxColors.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.gbxColors.Controls.Add(this.txtTestColor);
            this.gbxColors.Controls.Add(this.btnRestoreColor);
            this.gbxColors.Controls.Add(this.pnlBackColor);
            this.gbxColors.Controls.Add(this.pnlForeColor);
            this.gbxColors.Controls.Add(this.cbxBackColor);
            this.gbxColors.Controls.Add(this.cbxForeColor);
            this.gbxColors.Controls.Add(this.lblBackColor);
            this.gbxColors.Controls.Add(this.lblForeColor);
            this.gbxColors.Location = new System.Drawing.Point(6, 0x4b);
            this.gbxColors.Name = "gbxColors";
            this.gbxColors.Size = new System.Drawing.Size(0x108, 0x75);
            this.gbxColors.TabIndex = 3;
            this.gbxColors.TabStop = false;
            this.gbxColors.Text = "色";
            this.txtTestColor.BackColor = Color.White;
            this.txtTestColor.Font = new System.Drawing.Font("Lucida Console", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTestColor.ForeColor = Color.Black;
            this.txtTestColor.Location = new System.Drawing.Point(7, 0x3e);
            this.txtTestColor.Name = "txtTestColor";
            this.txtTestColor.ReadOnly = true;
            this.txtTestColor.Size = new System.Drawing.Size(0xfd, 20);
            this.txtTestColor.TabIndex = 6;
            this.txtTestColor.Text = "サンプル";
            this.txtTestColor.TextAlign = HorizontalAlignment.Center;
            this.btnRestoreColor.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.btnRestoreColor.Location = new System.Drawing.Point(6, 0x56);
            this.btnRestoreColor.Name = "btnRestoreColor";
            this.btnRestoreColor.Size = new System.Drawing.Size(0xfc, 0x15);
            this.btnRestoreColor.TabIndex = 5;
            this.btnRestoreColor.Text = "デフォルト";
            this.btnRestoreColor.UseVisualStyleBackColor = true;
            this.btnRestoreColor.Click += new EventHandler(this.btnRestoreColor_Click);
            this.pnlBackColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlBackColor.BackColor = Color.White;
            this.pnlBackColor.BorderStyle = BorderStyle.Fixed3D;
            this.pnlBackColor.Location = new System.Drawing.Point(0xdd, 0x25);
            this.pnlBackColor.Name = "pnlBackColor";
            this.pnlBackColor.Size = new System.Drawing.Size(0x25, 20);
            this.pnlBackColor.TabIndex = 0;
            this.pnlForeColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlForeColor.BackColor = Color.Black;
            this.pnlForeColor.BorderStyle = BorderStyle.Fixed3D;
            this.pnlForeColor.Location = new System.Drawing.Point(0xdd, 12);
            this.pnlForeColor.Name = "pnlForeColor";
            this.pnlForeColor.Size = new System.Drawing.Size(0x25, 20);
            this.pnlForeColor.TabIndex = 0;
            this.cbxBackColor.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.cbxBackColor.FormattingEnabled = true;
            this.cbxBackColor.Items.AddRange(new object[] { "Black", "Maroon", "Green", "Olive", "Navy", "Purple", "Teal", "Gray", "Silver", "Red", "Lime", "Yellow", "Blue", "Fuchsia", "Aqua", "White" });
            this.cbxBackColor.Location = new System.Drawing.Point(0x5e, 0x25);
            this.cbxBackColor.Name = "cbxBackColor";
            this.cbxBackColor.Size = new System.Drawing.Size(0x79, 20);
            this.cbxBackColor.TabIndex = 4;
            this.cbxBackColor.Text = "White";
            this.cbxBackColor.SelectedIndexChanged += new EventHandler(this.cbxBackColor_SelectedIndexChanged);
            this.cbxForeColor.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.cbxForeColor.FormattingEnabled = true;
            this.cbxForeColor.Items.AddRange(new object[] { "Black", "Maroon", "Green", "Olive", "Navy", "Purple", "Teal", "Gray", "Silver", "Red", "Lime", "Yellow", "Blue", "Fuchsia", "Aqua", "White" });
            this.cbxForeColor.Location = new System.Drawing.Point(0x5e, 12);
            this.cbxForeColor.Name = "cbxForeColor";
            this.cbxForeColor.Size = new System.Drawing.Size(0x79, 20);
            this.cbxForeColor.TabIndex = 3;
            this.cbxForeColor.Text = "Black";
            this.cbxForeColor.SelectedIndexChanged += new EventHandler(this.cbxForeColor_SelectedIndexChanged);
            this.lblBackColor.AutoSize = true;
            this.lblBackColor.Location = new System.Drawing.Point(6, 40);
            this.lblBackColor.Name = "lblBackColor";
            this.lblBackColor.Size = new System.Drawing.Size(0x2b, 12);
            this.lblBackColor.TabIndex = 2;
            this.lblBackColor.Text = "背景色:";
            this.lblForeColor.AutoSize = true;
            this.lblForeColor.Location = new System.Drawing.Point(6, 15);
            this.lblForeColor.Name = "lblForeColor";
            this.lblForeColor.Size = new System.Drawing.Size(0x34, 12);
            this.lblForeColor.TabIndex = 1;
            this.lblForeColor.Text = "フォント色:";
            this.tabToolStrip.Controls.Add(this.groupBoxSave);
            this.tabToolStrip.Controls.Add(this.gbxPersonalize);
            this.tabToolStrip.Location = new System.Drawing.Point(4, 0x15);
            this.tabToolStrip.Name = "tabToolStrip";
            this.tabToolStrip.Size = new System.Drawing.Size(0x114, 200);
            this.tabToolStrip.TabIndex = 1;
            this.tabToolStrip.Text = "オプション";
            this.tabToolStrip.UseVisualStyleBackColor = true;
            this.groupBoxSave.Controls.Add(this.txtタブ幅);
            this.groupBoxSave.Controls.Add(this.lblタブ幅);
            this.groupBoxSave.Controls.Add(this.cbxBreakLine);
            this.groupBoxSave.Controls.Add(this.labelBreakLine);
            this.groupBoxSave.Location = new System.Drawing.Point(6, 0x38);
            this.groupBoxSave.Name = "groupBoxSave";
            this.groupBoxSave.Size = new System.Drawing.Size(0x108, 0x42);
            this.groupBoxSave.TabIndex = 1;
            this.groupBoxSave.TabStop = false;
            this.groupBoxSave.Text = "表示";
            this.txtタブ幅.Location = new System.Drawing.Point(0x86, 0x27);
            this.txtタブ幅.Name = "txtタブ幅";
            this.txtタブ幅.Size = new System.Drawing.Size(0x7b, 0x13);
            this.txtタブ幅.TabIndex = 3;
            this.lblタブ幅.AutoSize = true;
            this.lblタブ幅.Location = new System.Drawing.Point(6, 0x27);
            this.lblタブ幅.Name = "lblタブ幅";
            this.lblタブ幅.Size = new System.Drawing.Size(0x24, 12);
            this.lblタブ幅.TabIndex = 2;
            this.lblタブ幅.Text = "タブ幅:";
            this.cbxBreakLine.FormattingEnabled = true;
            this.cbxBreakLine.Items.AddRange(new object[] { "Windows (CR LF)", "Macintosh (CR)", "Unix (LF)" });
            this.cbxBreakLine.Location = new System.Drawing.Point(0x85, 12);
            this.cbxBreakLine.Name = "cbxBreakLine";
            this.cbxBreakLine.Size = new System.Drawing.Size(0x7d, 20);
            this.cbxBreakLine.TabIndex = 1;
            this.cbxBreakLine.Text = "Windows (CR LF)";
            this.labelBreakLine.AutoSize = true;
            this.labelBreakLine.Location = new System.Drawing.Point(6, 15);
            this.labelBreakLine.Name = "labelBreakLine";
            this.labelBreakLine.Size = new System.Drawing.Size(0x3a, 12);
            this.labelBreakLine.TabIndex = 0;
            this.labelBreakLine.Text = "改行コード:";
            this.gbxPersonalize.Controls.Add(this.flowLayoutPanel2);
            this.gbxPersonalize.Location = new System.Drawing.Point(6, 6);
            this.gbxPersonalize.Name = "gbxPersonalize";
            this.gbxPersonalize.Size = new System.Drawing.Size(0x108, 0x2e);
            this.gbxPersonalize.TabIndex = 0;
            this.gbxPersonalize.TabStop = false;
            this.gbxPersonalize.Text = "ツールバー";
            this.flowLayoutPanel2.Controls.Add(this.ckbToolStripStretch);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 15);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(0x102, 0x1c);
            this.flowLayoutPanel2.TabIndex = 0;
            this.ckbToolStripStretch.AutoSize = true;
            this.ckbToolStripStretch.Checked = true;
            this.ckbToolStripStretch.CheckState = CheckState.Checked;
            this.ckbToolStripStretch.Location = new System.Drawing.Point(3, 3);
            this.ckbToolStripStretch.Name = "ckbToolStripStretch";
            this.ckbToolStripStretch.Size = new System.Drawing.Size(0x6d, 0x10);
            this.ckbToolStripStretch.TabIndex = 2;
            this.ckbToolStripStretch.Text = "ツールバー全表示";
            this.ckbToolStripStretch.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnAccept;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(0x132, 270);
            base.Controls.Add(this.tabControl);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnAccept);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmConfig";
            this.Opacity = 0.95;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "設定";
            base.Load += new EventHandler(this.frmConfig_Load);
            this.tabControl.ResumeLayout(false);
            this.tabVisual.ResumeLayout(false);
            this.gbxVisualStyle.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.gbxColors.ResumeLayout(false);
            this.gbxColors.PerformLayout();
            this.tabToolStrip.ResumeLayout(false);
            this.groupBoxSave.ResumeLayout(false);
            this.groupBoxSave.PerformLayout();
            this.gbxPersonalize.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            base.ResumeLayout(false);
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }
    }
}

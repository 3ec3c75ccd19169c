namespace SqlView
{
    partial class frmConnect
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.lblﾕｰｻﾞ名 = new System.Windows.Forms.Label();
            this.lblﾊﾟｽﾜｰﾄﾞ = new System.Windows.Forms.Label();
            this.lblｻｰﾊﾞｰ名 = new System.Windows.Forms.Label();
            this.lblDB名 = new System.Windows.Forms.Label();
            this.lblﾎﾟｰﾄ番号 = new System.Windows.Forms.Label();
            this.txtﾎﾟｰﾄ番号 = new System.Windows.Forms.TextBox();
            this.txtDB名 = new System.Windows.Forms.TextBox();
            this.txtｻｰﾊﾞｰ名 = new System.Windows.Forms.TextBox();
            this.txtﾊﾟｽﾜｰﾄﾞ = new System.Windows.Forms.TextBox();
            this.txtﾕｰｻﾞ名 = new System.Windows.Forms.TextBox();
            this.lbldbms = new System.Windows.Forms.Label();
            this.cbodbms = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cmdok
            // 
            this.cmdok.Location = new System.Drawing.Point(95, 200);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(60, 27);
            this.cmdok.TabIndex = 0;
            this.cmdok.Text = "OK";
            this.cmdok.UseVisualStyleBackColor = true;
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // cmdcancel
            // 
            this.cmdcancel.Location = new System.Drawing.Point(160, 200);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(60, 27);
            this.cmdcancel.TabIndex = 1;
            this.cmdcancel.Text = "ｷｬﾝｾﾙ";
            this.cmdcancel.UseVisualStyleBackColor = true;
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // lblﾕｰｻﾞ名
            // 
            this.lblﾕｰｻﾞ名.Location = new System.Drawing.Point(11, 41);
            this.lblﾕｰｻﾞ名.Name = "lblﾕｰｻﾞ名";
            this.lblﾕｰｻﾞ名.Size = new System.Drawing.Size(57, 23);
            this.lblﾕｰｻﾞ名.TabIndex = 2;
            this.lblﾕｰｻﾞ名.Text = "ﾕｰｻﾞ名";
            // 
            // lblﾊﾟｽﾜｰﾄﾞ
            // 
            this.lblﾊﾟｽﾜｰﾄﾞ.Location = new System.Drawing.Point(9, 73);
            this.lblﾊﾟｽﾜｰﾄﾞ.Name = "lblﾊﾟｽﾜｰﾄﾞ";
            this.lblﾊﾟｽﾜｰﾄﾞ.Size = new System.Drawing.Size(57, 23);
            this.lblﾊﾟｽﾜｰﾄﾞ.TabIndex = 3;
            this.lblﾊﾟｽﾜｰﾄﾞ.Text = "ﾊﾟｽﾜｰﾄﾞ";
            // 
            // lblｻｰﾊﾞｰ名
            // 
            this.lblｻｰﾊﾞｰ名.Location = new System.Drawing.Point(10, 105);
            this.lblｻｰﾊﾞｰ名.Name = "lblｻｰﾊﾞｰ名";
            this.lblｻｰﾊﾞｰ名.Size = new System.Drawing.Size(57, 23);
            this.lblｻｰﾊﾞｰ名.TabIndex = 4;
            this.lblｻｰﾊﾞｰ名.Text = "ｻｰﾊﾞｰ名";
            // 
            // lblDB名
            // 
            this.lblDB名.Location = new System.Drawing.Point(10, 137);
            this.lblDB名.Name = "lblDB名";
            this.lblDB名.Size = new System.Drawing.Size(57, 23);
            this.lblDB名.TabIndex = 5;
            this.lblDB名.Text = "DB名";
            // 
            // lblﾎﾟｰﾄ番号
            // 
            this.lblﾎﾟｰﾄ番号.Location = new System.Drawing.Point(10, 169);
            this.lblﾎﾟｰﾄ番号.Name = "lblﾎﾟｰﾄ番号";
            this.lblﾎﾟｰﾄ番号.Size = new System.Drawing.Size(57, 23);
            this.lblﾎﾟｰﾄ番号.TabIndex = 6;
            this.lblﾎﾟｰﾄ番号.Text = "ﾎﾟｰﾄ番号";
            // 
            // txtﾎﾟｰﾄ番号
            // 
            this.txtﾎﾟｰﾄ番号.Location = new System.Drawing.Point(73, 170);
            this.txtﾎﾟｰﾄ番号.Name = "txtﾎﾟｰﾄ番号";
            this.txtﾎﾟｰﾄ番号.Size = new System.Drawing.Size(146, 19);
            this.txtﾎﾟｰﾄ番号.TabIndex = 7;
            // 
            // txtDB名
            // 
            this.txtDB名.Location = new System.Drawing.Point(73, 138);
            this.txtDB名.Name = "txtDB名";
            this.txtDB名.Size = new System.Drawing.Size(146, 19);
            this.txtDB名.TabIndex = 8;
            // 
            // txtｻｰﾊﾞｰ名
            // 
            this.txtｻｰﾊﾞｰ名.Location = new System.Drawing.Point(73, 106);
            this.txtｻｰﾊﾞｰ名.Name = "txtｻｰﾊﾞｰ名";
            this.txtｻｰﾊﾞｰ名.Size = new System.Drawing.Size(146, 19);
            this.txtｻｰﾊﾞｰ名.TabIndex = 9;
            // 
            // txtﾊﾟｽﾜｰﾄﾞ
            // 
            this.txtﾊﾟｽﾜｰﾄﾞ.Location = new System.Drawing.Point(72, 74);
            this.txtﾊﾟｽﾜｰﾄﾞ.Name = "txtﾊﾟｽﾜｰﾄﾞ";
            this.txtﾊﾟｽﾜｰﾄﾞ.Size = new System.Drawing.Size(147, 19);
            this.txtﾊﾟｽﾜｰﾄﾞ.TabIndex = 10;
            this.txtﾊﾟｽﾜｰﾄﾞ.UseSystemPasswordChar = true;
            // 
            // txtﾕｰｻﾞ名
            // 
            this.txtﾕｰｻﾞ名.Location = new System.Drawing.Point(72, 42);
            this.txtﾕｰｻﾞ名.Name = "txtﾕｰｻﾞ名";
            this.txtﾕｰｻﾞ名.Size = new System.Drawing.Size(147, 19);
            this.txtﾕｰｻﾞ名.TabIndex = 11;
            // 
            // lbldbms
            // 
            this.lbldbms.Location = new System.Drawing.Point(12, 9);
            this.lbldbms.Name = "lbldbms";
            this.lbldbms.Size = new System.Drawing.Size(57, 23);
            this.lbldbms.TabIndex = 12;
            this.lbldbms.Text = "DBMS";
            // 
            // cbodbms
            // 
            this.cbodbms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodbms.FormattingEnabled = true;
            this.cbodbms.Items.AddRange(new object[] {
            "oracle",
            "postgre"});
            this.cbodbms.Location = new System.Drawing.Point(72, 9);
            this.cbodbms.Name = "cbodbms";
            this.cbodbms.Size = new System.Drawing.Size(147, 20);
            this.cbodbms.TabIndex = 13;
            this.cbodbms.SelectedIndexChanged += new System.EventHandler(this.cbodbms_SelectedIndexChanged);
            // 
            // frmConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(235, 237);
            this.Controls.Add(this.cbodbms);
            this.Controls.Add(this.lbldbms);
            this.Controls.Add(this.txtﾕｰｻﾞ名);
            this.Controls.Add(this.txtﾊﾟｽﾜｰﾄﾞ);
            this.Controls.Add(this.txtｻｰﾊﾞｰ名);
            this.Controls.Add(this.txtDB名);
            this.Controls.Add(this.txtﾎﾟｰﾄ番号);
            this.Controls.Add(this.lblﾎﾟｰﾄ番号);
            this.Controls.Add(this.lblDB名);
            this.Controls.Add(this.lblｻｰﾊﾞｰ名);
            this.Controls.Add(this.lblﾊﾟｽﾜｰﾄﾞ);
            this.Controls.Add(this.lblﾕｰｻﾞ名);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.cmdok);
            this.Name = "frmConnect";
            this.Text = "接続";
            this.Load += new System.EventHandler(this.frmConnect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button cmdok;
        private System.Windows.Forms.Button cmdcancel;
        private System.Windows.Forms.Label lblﾕｰｻﾞ名;
        private System.Windows.Forms.Label lblﾊﾟｽﾜｰﾄﾞ;
        private System.Windows.Forms.Label lblｻｰﾊﾞｰ名;
        private System.Windows.Forms.Label lblDB名;
        private System.Windows.Forms.Label lblﾎﾟｰﾄ番号;
        private System.Windows.Forms.TextBox txtﾎﾟｰﾄ番号;
        private System.Windows.Forms.TextBox txtDB名;
        private System.Windows.Forms.TextBox txtｻｰﾊﾞｰ名;
        private System.Windows.Forms.TextBox txtﾊﾟｽﾜｰﾄﾞ;
        private System.Windows.Forms.TextBox txtﾕｰｻﾞ名;
        private System.Windows.Forms.Label lbldbms;
        private System.Windows.Forms.ComboBox cbodbms;
    }
}

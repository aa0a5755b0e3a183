namespace EvbeRia
{
    partial class Frm_EWKSum
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkLstBxSheets = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkLstBxSheets
            // 
            this.chkLstBxSheets.CheckOnClick = true;
            this.chkLstBxSheets.Location = new System.Drawing.Point(12, 12);
            this.chkLstBxSheets.Name = "chkLstBxSheets";
            this.chkLstBxSheets.Size = new System.Drawing.Size(260, 184);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 206);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.BtnClick_OK);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // Frm_EWKSum
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 241);
            this.Controls.Add(this.chkLstBxSheets);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_EWKSum";
            this.Text = "Earthwork Summary";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox chkLstBxSheets;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

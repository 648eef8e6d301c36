using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;


namespace TextTeacherMobile
{
	/// <summary>
	/// Form for entering the registration code. Form1 judges the code; this form only stores it.
	/// </summary>
	public class Register : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtBoxCode;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;

		public Register()
		{
			//
			// Required for Windows Form Designer support
			//
			
			InitializeComponent();
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCode = new System.Windows.Forms.Label();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCode.Location = new System.Drawing.Point(4, 4);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(233, 40);
            this.lblCode.Text = "Please enter your registration code:";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxCode.Location = new System.Drawing.Point(4, 48);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.Size = new System.Drawing.Size(233, 19);
            this.txtBoxCode.TabIndex = 0;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSubmit.Location = new System.Drawing.Point(70, 80);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(72, 20);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(165, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 20);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 108);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtBoxCode);
            this.Controls.Add(this.lblCode);
            this.Name = "Register";
            this.Text = "Register";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Stores the typed code as HKCU\SOFTWARE\Reg\Code, the value that Form1's register()
        /// reads, then closes the form.
        /// </summary>
        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            try 
            {
                RegistryKey writer = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Reg");
                writer.SetValue("Code", txtBoxCode.Text);
                writer.Close();

                // Close current form
                Close();
            }
            catch
            {
                // On failure the form stays open with the typed code intact.
                MessageBox.Show("Could not write to registry!");
            }
        }

        /// <summary>
        /// Cancel writes nothing; the stored code keeps its previous value.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
	}
}

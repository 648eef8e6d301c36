/*
 * Collects up to ten text sequences from the user and saves them under the current user's
 * Save\Custom registry key. Submit, from either the button or the menu, writes each text box as a
 * string value named Sequence1 to Sequence10 and then closes the form. Cancel, from either the
 * button or the menu, closes the form without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;


namespace TextTeacherMobile
{
	/// <summary>
	/// Form for entering custom sequences.
	/// </summary>
	public class Custom : System.Windows.Forms.Form
	{
        /// <summary>
        /// The menu mirrors the buttons: menuItem2 shares the Submit handler, and menuItem3 closes
        /// the form like Cancel.
        /// </summary>
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        
        // Variables for TTMobile
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;
        
        /// <summary>
        /// Each label is paired with the text box at the same row; box N is stored as value
        /// "SequenceN".
        /// </summary>
        private System.Windows.Forms.Label lblSequence1;
        private System.Windows.Forms.TextBox txtBoxSeq1;
        private System.Windows.Forms.Label lblSeq2;
        private System.Windows.Forms.Label lblSeq3;
        private System.Windows.Forms.Label lblSeq4;
        private System.Windows.Forms.Label lblSeq5;
        private System.Windows.Forms.Label lblSeq6;
        private System.Windows.Forms.Label lblSeq7;
        private System.Windows.Forms.Label lblSeq8;
        private System.Windows.Forms.Label lblSeq9;
        private System.Windows.Forms.Label lblSeq10;
        
        private System.Windows.Forms.TextBox txtBoxSeq2;
        private System.Windows.Forms.TextBox txtBoxSeq3;
        private System.Windows.Forms.TextBox txtBoxSeq4;
        private System.Windows.Forms.TextBox txtBoxSeq5;
        private System.Windows.Forms.TextBox txtBoxSeq6;
        private System.Windows.Forms.TextBox txtBoxSeq7;
        private System.Windows.Forms.TextBox txtBoxSeq8;
        private System.Windows.Forms.TextBox txtBoxSeq9;
        private System.Windows.Forms.TextBox txtBoxSeq10;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Custom()
		{
			//
			// Required for Windows Form Designer support
			//
			
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing is true only when called through Dispose, so owned components are released
			// then and not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Custom));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblSequence1 = new System.Windows.Forms.Label();
            this.txtBoxSeq1 = new System.Windows.Forms.TextBox();
            this.lblSeq2 = new System.Windows.Forms.Label();
            this.lblSeq3 = new System.Windows.Forms.Label();
            this.lblSeq4 = new System.Windows.Forms.Label();
            this.lblSeq5 = new System.Windows.Forms.Label();
            this.lblSeq6 = new System.Windows.Forms.Label();
            this.lblSeq7 = new System.Windows.Forms.Label();
            this.lblSeq8 = new System.Windows.Forms.Label();
            this.lblSeq9 = new System.Windows.Forms.Label();
            this.lblSeq10 = new System.Windows.Forms.Label();
            this.txtBoxSeq2 = new System.Windows.Forms.TextBox();
            this.txtBoxSeq3 = new System.Windows.Forms.TextBox();
            this.txtBoxSeq4 = new System.Windows.Forms.TextBox();
            this.txtBoxSeq5 = new System.Windows.Forms.TextBox();
            this.txtBoxSeq6 = new System.Windows.Forms.TextBox();
            this.txtBoxSeq7 = new System.Windows.Forms.TextBox();
            this.txtBoxSeq8 = new System.Windows.Forms.TextBox();
            this.txtBoxSeq9 = new System.Windows.Forms.TextBox();
            this.txtBoxSeq10 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.Text = "Menu";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Submit";
            this.menuItem2.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Cancel";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSubmit.Location = new System.Drawing.Point(70, 245);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(72, 20);
            this.btnSubmit.TabIndex = 10;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(165, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 20);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSequence1
            // 
            this.lblSequence1.Location = new System.Drawing.Point(0, 1);
            this.lblSequence1.Name = "lblSequence1";
            this.lblSequence1.Size = new System.Drawing.Size(100, 20);
            this.lblSequence1.Text = "Seq #1:";
            // 
            // txtBoxSeq1
            // 
            this.txtBoxSeq1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq1.Location = new System.Drawing.Point(70, 0);
            this.txtBoxSeq1.Name = "txtBoxSeq1";
            this.txtBoxSeq1.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq1.TabIndex = 0;
            // 
            // lblSeq2
            // 
            this.lblSeq2.Location = new System.Drawing.Point(0, 25);
            this.lblSeq2.Name = "lblSeq2";
            this.lblSeq2.Size = new System.Drawing.Size(52, 20);
            this.lblSeq2.Text = "Seq #2:";
            // 
            // lblSeq3
            // 
            this.lblSeq3.Location = new System.Drawing.Point(0, 49);
            this.lblSeq3.Name = "lblSeq3";
            this.lblSeq3.Size = new System.Drawing.Size(52, 20);
            this.lblSeq3.Text = "Seq #3:";
            // 
            // lblSeq4
            // 
            this.lblSeq4.Location = new System.Drawing.Point(0, 73);
            this.lblSeq4.Name = "lblSeq4";
            this.lblSeq4.Size = new System.Drawing.Size(52, 20);
            this.lblSeq4.Text = "Seq #4:";
            // 
            // lblSeq5
            // 
            this.lblSeq5.Location = new System.Drawing.Point(0, 97);
            this.lblSeq5.Name = "lblSeq5";
            this.lblSeq5.Size = new System.Drawing.Size(52, 20);
            this.lblSeq5.Text = "Seq #5:";
            // 
            // lblSeq6
            // 
            this.lblSeq6.Location = new System.Drawing.Point(0, 121);
            this.lblSeq6.Name = "lblSeq6";
            this.lblSeq6.Size = new System.Drawing.Size(52, 20);
            this.lblSeq6.Text = "Seq #6:";
            // 
            // lblSeq7
            // 
            this.lblSeq7.Location = new System.Drawing.Point(0, 145);
            this.lblSeq7.Name = "lblSeq7";
            this.lblSeq7.Size = new System.Drawing.Size(52, 20);
            this.lblSeq7.Text = "Seq #7:";
            // 
            // lblSeq8
            // 
            this.lblSeq8.Location = new System.Drawing.Point(0, 169);
            this.lblSeq8.Name = "lblSeq8";
            this.lblSeq8.Size = new System.Drawing.Size(52, 20);
            this.lblSeq8.Text = "Seq #8:";
            // 
            // lblSeq9
            // 
            this.lblSeq9.Location = new System.Drawing.Point(0, 193);
            this.lblSeq9.Name = "lblSeq9";
            this.lblSeq9.Size = new System.Drawing.Size(52, 20);
            this.lblSeq9.Text = "Seq #9:";
            // 
            // lblSeq10
            // 
            this.lblSeq10.Location = new System.Drawing.Point(0, 217);
            this.lblSeq10.Name = "lblSeq10";
            this.lblSeq10.Size = new System.Drawing.Size(61, 20);
            this.lblSeq10.Text = "Seq #10:";
            // 
            // txtBoxSeq2
            // 
            this.txtBoxSeq2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq2.Location = new System.Drawing.Point(70, 24);
            this.txtBoxSeq2.Name = "txtBoxSeq2";
            this.txtBoxSeq2.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq2.TabIndex = 1;
            // 
            // txtBoxSeq3
            // 
            this.txtBoxSeq3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq3.Location = new System.Drawing.Point(70, 49);
            this.txtBoxSeq3.Name = "txtBoxSeq3";
            this.txtBoxSeq3.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq3.TabIndex = 2;
            // 
            // txtBoxSeq4
            // 
            this.txtBoxSeq4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq4.Location = new System.Drawing.Point(70, 73);
            this.txtBoxSeq4.Name = "txtBoxSeq4";
            this.txtBoxSeq4.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq4.TabIndex = 3;
            // 
            // txtBoxSeq5
            // 
            this.txtBoxSeq5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq5.Location = new System.Drawing.Point(70, 97);
            this.txtBoxSeq5.Name = "txtBoxSeq5";
            this.txtBoxSeq5.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq5.TabIndex = 4;
            // 
            // txtBoxSeq6
            // 
            this.txtBoxSeq6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq6.Location = new System.Drawing.Point(70, 121);
            this.txtBoxSeq6.Name = "txtBoxSeq6";
            this.txtBoxSeq6.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq6.TabIndex = 5;
            // 
            // txtBoxSeq7
            // 
            this.txtBoxSeq7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq7.Location = new System.Drawing.Point(70, 145);
            this.txtBoxSeq7.Name = "txtBoxSeq7";
            this.txtBoxSeq7.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq7.TabIndex = 6;
            // 
            // txtBoxSeq8
            // 
            this.txtBoxSeq8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq8.Location = new System.Drawing.Point(70, 169);
            this.txtBoxSeq8.Name = "txtBoxSeq8";
            this.txtBoxSeq8.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq8.TabIndex = 7;
            // 
            // txtBoxSeq9
            // 
            this.txtBoxSeq9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq9.Location = new System.Drawing.Point(70, 193);
            this.txtBoxSeq9.Name = "txtBoxSeq9";
            this.txtBoxSeq9.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq9.TabIndex = 8;
            // 
            // txtBoxSeq10
            // 
            this.txtBoxSeq10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBoxSeq10.Location = new System.Drawing.Point(70, 217);
            this.txtBoxSeq10.Name = "txtBoxSeq10";
            this.txtBoxSeq10.Size = new System.Drawing.Size(167, 19);
            this.txtBoxSeq10.TabIndex = 9;
            // 
            // Custom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtBoxSeq10);
            this.Controls.Add(this.txtBoxSeq9);
            this.Controls.Add(this.txtBoxSeq8);
            this.Controls.Add(this.txtBoxSeq7);
            this.Controls.Add(this.txtBoxSeq6);
            this.Controls.Add(this.txtBoxSeq5);
            this.Controls.Add(this.txtBoxSeq4);
            this.Controls.Add(this.txtBoxSeq3);
            this.Controls.Add(this.txtBoxSeq2);
            this.Controls.Add(this.lblSeq10);
            this.Controls.Add(this.lblSeq9);
            this.Controls.Add(this.lblSeq8);
            this.Controls.Add(this.lblSeq7);
            this.Controls.Add(this.lblSeq6);
            this.Controls.Add(this.lblSeq5);
            this.Controls.Add(this.lblSeq4);
            this.Controls.Add(this.lblSeq3);
            this.Controls.Add(this.lblSeq2);
            this.Controls.Add(this.txtBoxSeq1);
            this.Controls.Add(this.lblSequence1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.Name = "Custom";
            this.Text = "Custom";
            this.ResumeLayout(false);

        }
        #endregion
        


        /// <summary>
        /// CreateSubKey opens the key if it already exists, so each submit overwrites all ten
        /// values, and blank boxes are stored as empty strings.
        /// </summary>
        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            // Write these strings to the registry
            try 
            {
                // Set and Create the registry entry for the custom sequences
                RegistryKey writer = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Save\Custom");

                // Now write the new sequence values
                writer.SetValue("Sequence1", txtBoxSeq1.Text);
                writer.SetValue("Sequence2", txtBoxSeq2.Text);
                writer.SetValue("Sequence3", txtBoxSeq3.Text);
                writer.SetValue("Sequence4", txtBoxSeq4.Text);
                writer.SetValue("Sequence5", txtBoxSeq5.Text);
                writer.SetValue("Sequence6", txtBoxSeq6.Text);
                writer.SetValue("Sequence7", txtBoxSeq7.Text);
                writer.SetValue("Sequence8", txtBoxSeq8.Text);
                writer.SetValue("Sequence9", txtBoxSeq9.Text);
                writer.SetValue("Sequence10", txtBoxSeq10.Text);
                // The form closes only after all ten writes succeed; if one throws, the values
                // written before it remain and the form stays open.
                writer.Close();

                // Close current form
                Close();
            }
            catch
            {
                // Any exception from opening the key, writing or closing ends up here.
                MessageBox.Show("Could not write to registry!");
            }
        }

        /// <summary>
        /// Closes without saving, so registry values from earlier submits are left unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same effect as btnCancel_Click, for the menu's Cancel entry.
        /// </summary>
        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    

	}
}

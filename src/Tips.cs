/*
 * Defines a form that only displays fixed typing advice in one label; it has no handlers or state
 * beyond what InitializeComponent builds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TextTeacherMobile
{
	/// <summary>
	/// Form that shows a few typing tips.
	/// </summary>
	public class Tips : System.Windows.Forms.Form
	{
        /// <summary>
        /// Its 233x260 size nearly fills the 240x268 client area; AutoScroll lets the form scroll
        /// when shown smaller than that.
        /// </summary>
        private System.Windows.Forms.Label lblTips;

		public Tips()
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
            this.lblTips = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTips
            // 
            this.lblTips.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTips.Location = new System.Drawing.Point(4, 4);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(233, 260);
            this.lblTips.Text = "Rest your fingers on the home row: a s d f for the left hand, j k l ; for the right.\r\n\r\n" +
                "Keep your eyes on the text, not on your fingers.\r\n\r\n" +
                "Type each line exactly as it is shown, capitals and periods included.\r\n\r\n" +
                "Go for accuracy first; speed comes with practice.\r\n\r\n" +
                "Sit up straight and take a short break now and then.";
            // 
            // Tips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lblTips);
            this.Name = "Tips";
            this.Text = "Typing Tips";
            this.ResumeLayout(false);

        }
        #endregion
	}
}

/*
 * A typing-practice form. Picking a level from the menu fills the ten-line _sequence array, shows
 * its first line and records a start time. Every change in the input box runs validate, which
 * moves through the lines as each one is typed exactly. After the tenth line it works out that
 * level's words per minute from the character count and elapsed time, adds the result to running
 * totals through speed, and updates the labels. On every activation, register reads a code and a
 * counter from the current user's registry and shows the Register dialog once while the code
 * differs from correctKey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TextTeacherMobile
{
	/// <summary>
	/// The menu handlers, validate and speed all read and write the instance fields below. There is
	/// no separate model, so picking a level and typing a line change the same state.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblEnterThis;
		private System.Windows.Forms.Label lblEnter;
		private System.Windows.Forms.TextBox txtBoxEnter;
		private System.Windows.Forms.Label lblDesSpeed;
		private System.Windows.Forms.Label lblSpeed;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.Label lblAveDes;
		private System.Windows.Forms.Label lblAveSpd;
		private System.Windows.Forms.Label lblLevelsDes;
		private System.Windows.Forms.Label lblLevels;
		private System.Windows.Forms.MenuItem menuItem19;
		/// <summary>
		/// The clock.GetTime() reading taken when the current level, or its repeat, began. validate
		/// subtracts it from the reading taken at the finish.
		/// </summary>
		private int startTimer;
		/// <summary>
		/// Elapsed time of the last completed level, after the wrap applied in validate. speed adds
		/// it to totalSeconds.
		/// </summary>
		private int totalTimer;
		/// <summary>
		/// Characters in the last completed level divided by 4.5, so 45 characters count as 10
		/// words.
		/// </summary>
		private double totalWords;
		private double wordsPerMinute;
		/// <summary>
		/// The number read from and written back to the MyKey value by register. It goes up by one
		/// per activation until the dialog has been shown.
		/// </summary>
		private int day1;
		/// <summary>
		/// Completed levels shown in lblLevels. A repeat of the same level counts again.
		/// </summary>
		private int levels;
		/// <summary>
		/// Sum of totalTimer over every completed level. With totalWordsAllLevels it gives the
		/// time-weighted average.
		/// </summary>
		private double totalSeconds;
		/// <summary>
		/// Accumulates totalWords of every completed level, as totalSeconds does their time.
		/// </summary>
		private double totalWordsAllLevels;
		private double averageWordsPerMinute;
		/// <summary>
		/// averageWordsPerMinute rounded to two decimals for lblAveSpd.
		/// </summary>
		private double roundAverage;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Frees the designer container's components only when called with disposing true, then
		/// lets the base form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds two top menus. The six items under "Menu" and the eleven level items under
		/// "Select Level" are each wired to a handler below. TextChanged on the input box drives
		/// validate, and Activated drives register. KeyPreview makes Form1_KeyDown receive keys
		/// before the focused text box does.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblEnterThis = new System.Windows.Forms.Label();
			this.lblEnter = new System.Windows.Forms.Label();
			this.txtBoxEnter = new System.Windows.Forms.TextBox();
			this.lblDesSpeed = new System.Windows.Forms.Label();
			this.lblSpeed = new System.Windows.Forms.Label();
			this.lblAveDes = new System.Windows.Forms.Label();
			this.lblAveSpd = new System.Windows.Forms.Label();
			this.lblLevelsDes = new System.Windows.Forms.Label();
			this.lblLevels = new System.Windows.Forms.Label();
			this.SuspendLayout();

			//
			// mainMenu1
			//
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);

			//
			// menuItem1
			//
			this.menuItem1.MenuItems.Add(this.menuItem13);
			this.menuItem1.MenuItems.Add(this.menuItem14);
			this.menuItem1.MenuItems.Add(this.menuItem15);
			this.menuItem1.MenuItems.Add(this.menuItem16);
			this.menuItem1.MenuItems.Add(this.menuItem17);
			this.menuItem1.MenuItems.Add(this.menuItem19);
			this.menuItem1.Text = "Menu";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);

			//
			// menuItem13
			//
			this.menuItem13.Text = "Register";
			this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);

			//
			// menuItem14
			//
			this.menuItem14.Text = "Exit";
			this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);

			//
			// menuItem15
			//
			this.menuItem15.Text = "About";
			this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);

			//
			// menuItem16
			//
			this.menuItem16.Text = "Help";
			this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);

			//
			// menuItem17
			//
			this.menuItem17.Text = "Make Custom Level";
			this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);

			//
			// menuItem19
			//
			this.menuItem19.Text = "Typing Tips!";
			this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);

			//
			// menuItem2
			//
			this.menuItem2.MenuItems.Add(this.menuItem3);
			this.menuItem2.MenuItems.Add(this.menuItem4);
			this.menuItem2.MenuItems.Add(this.menuItem5);
			this.menuItem2.MenuItems.Add(this.menuItem6);
			this.menuItem2.MenuItems.Add(this.menuItem7);
			this.menuItem2.MenuItems.Add(this.menuItem8);
			this.menuItem2.MenuItems.Add(this.menuItem9);
			this.menuItem2.MenuItems.Add(this.menuItem10);
			this.menuItem2.MenuItems.Add(this.menuItem11);
			this.menuItem2.MenuItems.Add(this.menuItem12);
			this.menuItem2.MenuItems.Add(this.menuItem18);
			this.menuItem2.Text = "Select Level";

			//
			// menuItem3
			//
			this.menuItem3.Text = "Home Row";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);

			//
			// menuItem4
			//
			this.menuItem4.Text = "ETH";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);

			//
			// menuItem5
			//
			this.menuItem5.Text = "IGN";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);

			//
			// menuItem6
			//
			this.menuItem6.Text = "OR and Left Shift";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);

			//
			// menuItem7
			//
			this.menuItem7.Text = "UW and Period";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);

			//
			// menuItem8
			//
			this.menuItem8.Text = "P and Right Shift";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);

			//
			// menuItem9
			//
			this.menuItem9.Text = "MBC";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);

			//
			// menuItem10
			//
			this.menuItem10.Text = "YQX";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);

			//
			// menuItem11
			//
			this.menuItem11.Text = "VZ";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);

			//
			// menuItem12
			//
			this.menuItem12.Text = "Review";
			this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);

			//
			// menuItem18
			//
			this.menuItem18.Text = "Custom";
			this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);

			//
			// lblInfo
			//
			this.lblInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblInfo.Location = new System.Drawing.Point(4, 4);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(233, 69);
			this.lblInfo.Text = "Select a level below.  Enter the text exactly as it appears in order to move to the next sequence.  There are ten sequences per level.";

			//
			// lblEnterThis
			//
			this.lblEnterThis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblEnterThis.Location = new System.Drawing.Point(4, 73);
			this.lblEnterThis.Name = "lblEnterThis";
			this.lblEnterThis.Size = new System.Drawing.Size(150, 20);
			this.lblEnterThis.Text = "Enter the Text Below:";

			//
			// lblEnter
			//
			this.lblEnter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblEnter.ForeColor = System.Drawing.Color.Blue;
			this.lblEnter.Location = new System.Drawing.Point(4, 93);
			this.lblEnter.Name = "lblEnter";
			this.lblEnter.Size = new System.Drawing.Size(221, 20);
			this.lblEnter.Text = "-- Select a Level to Begin--";

			//
			// txtBoxEnter
			//
			this.txtBoxEnter.Location = new System.Drawing.Point(4, 116);
			this.txtBoxEnter.Name = "txtBoxEnter";
			this.txtBoxEnter.Size = new System.Drawing.Size(221, 21);
			this.txtBoxEnter.TabIndex = 3;
			this.txtBoxEnter.TextChanged += new System.EventHandler(this.txtBoxEnter_TextChanged);

			//
			// lblDesSpeed
			//
			this.lblDesSpeed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblDesSpeed.Location = new System.Drawing.Point(3, 149);
			this.lblDesSpeed.Name = "lblDesSpeed";
			this.lblDesSpeed.Size = new System.Drawing.Size(150, 20);
			this.lblDesSpeed.Text = "Text Entry Speed (wpm):";

			//
			// lblSpeed
			//
			this.lblSpeed.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblSpeed.Location = new System.Drawing.Point(172, 149);
			this.lblSpeed.Name = "lblSpeed";
			this.lblSpeed.Size = new System.Drawing.Size(53, 20);
			this.lblSpeed.Text = "_____";

			//
			// lblAveDes
			//
			this.lblAveDes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblAveDes.Location = new System.Drawing.Point(4, 215);
			this.lblAveDes.Name = "lblAveDes";
			this.lblAveDes.Size = new System.Drawing.Size(149, 20);
			this.lblAveDes.Text = "Average Speed (wpm):";

			//
			// lblAveSpd
			//
			this.lblAveSpd.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblAveSpd.Location = new System.Drawing.Point(172, 214);
			this.lblAveSpd.Name = "lblAveSpd";
			this.lblAveSpd.Size = new System.Drawing.Size(38, 20);
			this.lblAveSpd.Text = "_____";

			//
			// lblLevelsDes
			//
			this.lblLevelsDes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblLevelsDes.Location = new System.Drawing.Point(4, 185);
			this.lblLevelsDes.Name = "lblLevelsDes";
			this.lblLevelsDes.Size = new System.Drawing.Size(149, 20);
			this.lblLevelsDes.Text = "Levels Completed:";

			//
			// lblLevels
			//
			this.lblLevels.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblLevels.Location = new System.Drawing.Point(172, 184);
			this.lblLevels.Name = "lblLevels";
			this.lblLevels.Size = new System.Drawing.Size(38, 20);
			this.lblLevels.Text = "_____";

			//
			// Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblLevels);
			this.Controls.Add(this.lblLevelsDes);
			this.Controls.Add(this.lblAveSpd);
			this.Controls.Add(this.lblAveDes);
			this.Controls.Add(this.lblSpeed);
			this.Controls.Add(this.lblDesSpeed);
			this.Controls.Add(this.txtBoxEnter);
			this.Controls.Add(this.lblEnter);
			this.Controls.Add(this.lblEnterThis);
			this.Controls.Add(this.lblInfo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "TextTeacherMobile";
			this.Activated += new System.EventHandler(this.Form1_Activated);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// One instance is shared by every level handler and by validate, so the start and finish
		/// readings come from the same object.
		/// </summary>
		Time clock = new Time();
		/// <summary>
		/// The last Code value read by register. It is compared with correctKey to decide whether
		/// the Register dialog appears.
		/// </summary>
		string keyReg = "0";      //HKCU,Software\Reg,Code,,NotRegistered
		/// <summary>
		/// The value keyReg must equal for register to skip the dialog.
		/// </summary>
		string correctKey = "REGISTRATION_KEY_PLACEHOLDER";
		/// <summary>
		/// Once set, register stops raising day1 and does not show the dialog again while this form
		/// lives.
		/// </summary>
		bool trialStart = false;  // remember if trial start app
		/// <summary>
		/// The expected line number, counting from 1 to 10. Every level pick resets it to 1.
		/// </summary>
		int counter   = 1;

		/// <summary>
		/// The current level's lines, indexes 0 to 9. validate compares the input with
		/// _sequence[counter - 1]. Every level handler overwrites all ten slots.
		/// </summary>
		public string[] _sequence = new string[10];

		public Form1()
		{
			InitializeComponent();		
		}
		// Validation
		public string validate()
		{
			if (txtBoxEnter.Text == _sequence[0] && counter == 1)
			{
				lblEnter.Text = _sequence[1];
				counter = 2;
				txtBoxEnter.Text = "";
			}
			if (txtBoxEnter.Text == _sequence[1] && counter == 2)
			{
				lblEnter.Text = _sequence[2];
				counter = 3;
				txtBoxEnter.Text = "";
			}
			if (txtBoxEnter.Text == _sequence[2] && counter == 3)
			{
				lblEnter.Text = _sequence[3];
				counter = 4;
				txtBoxEnter.Text = "";
			}
			if (txtBoxEnter.Text == _sequence[3] && counter == 4)
			{
				lblEnter.Text = _sequence[4];
				counter = 5;
				txtBoxEnter.Text = "";
			}
			if (txtBoxEnter.Text == _sequence[4] && counter == 5)
			{
				lblEnter.Text = _sequence[5];
				counter = 6;
				txtBoxEnter.Text = "";
			}
			if (txtBoxEnter.Text == _sequence[5] && counter == 6)
			{
				lblEnter.Text = _sequence[6];
				counter = 7;
				txtBoxEnter.Text = "";
			}
			if (txtBoxEnter.Text == _sequence[6] && counter == 7)
			{
				lblEnter.Text = _sequence[7];
				counter = 8;
				txtBoxEnter.Text = "";
			}
			if (txtBoxEnter.Text == _sequence[7] && counter == 8)
			{
				lblEnter.Text = _sequence[8];
				counter = 9;
				txtBoxEnter.Text = "";
			}
			if (txtBoxEnter.Text == _sequence[8] && counter == 9)
			{
				lblEnter.Text = _sequence[9];
				counter = 10;
				txtBoxEnter.Text = "";
			}
			if (txtBoxEnter.Text == _sequence[9] && counter == 10)
			{
				// Fires only when the tenth line matches while counter is 10. The GetTime
				// difference is treated as seconds, because the rate is scaled by 60 below. A level
				// that runs past midnight gets back the day's 86400 seconds that GetTime restarts.
				totalTimer = (clock.GetTime() - startTimer + 86400) % 86400;
				// Sums the ten line lengths, spaces included, and divides by 4.5. The Review level
				// has 189 characters, which gives 42 words.
				totalWords = ((_sequence[0].Length) + (_sequence[1].Length) + (_sequence[2].Length) + (_sequence[3].Length) + (_sequence[4].Length) + (_sequence[5].Length) + (_sequence[6].Length) + (_sequence[7].Length) + (_sequence[8].Length) + (_sequence[9].Length)) / 4.5;
				// Scales words per second to a minute. For example, 42 words in 126 seconds gives
				// 42 / 126 * 60 = 20.
				wordsPerMinute = (totalWords / totalTimer) * 60;
				double round = System.Math.Round(wordsPerMinute, 2);
				lblSpeed.Text = round.ToString();
				levels = levels + 1;
				lblLevels.Text = levels.ToString();
				// Must run after totalTimer and totalWords are set and before the next line reads
				// averageWordsPerMinute. Its return value goes unused.
				speed();
				roundAverage = System.Math.Round(averageWordsPerMinute, 2);
				lblAveSpd.Text = roundAverage.ToString();
				lblEnter.Text = "Done!!!";
				// Resetting counter to 1 lets the same or a new level be typed again. _sequence is
				// kept, so the first line of the last level matches again, timed from here.
				counter = 1;
				startTimer = clock.GetTime();
				txtBoxEnter.Text = "";
			}
			return "";
		}
		//Register
		private string register()
		{
			RegistryKey Registry;
			try
			{
				Registry = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Reg");
				keyReg = (System.String) Registry.GetValue("Code");
				Registry.Close();
			}
			catch 
			{
				Registry = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Reg");
				Registry.SetValue("Code", "NotRegistered");
				keyReg = (System.String) Registry.GetValue("Code");
				Registry.Close();
			}
			// Convert.ToInt32 turns a missing MyKey, read as null, into 0, so the first activation
			// stores 1. A value that is not a number throws here, outside the try.
			RegistryKey Test = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Test");
			string lastI = (System.String) Test.GetValue("MyKey");
			day1 = System.Convert.ToInt32(lastI);
			if(trialStart == false)
				day1 = day1 + 1;
			lastI = day1.ToString();
			Test.SetValue("MyKey", lastI);
			Test.Close();

			// The dialog is modal, so the Code value is read again only after it closes. keyReg
			// then reflects anything written while it was open. Setting trialStart first keeps the
			// reactivation that follows from showing it a second time.
			if(keyReg != correctKey && trialStart == false)
			{
				trialStart = true;
				Register RegisterStart = new Register();
				RegisterStart.ShowDialog();
				Registry = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Reg");
				keyReg = (System.String) Registry.GetValue("Code");
				Registry.Close();
			}

			return "";
		}
		// Calculate the speed
		private double speed() 
		{
			totalSeconds += totalTimer;
			totalWordsAllLevels = totalWords + totalWordsAllLevels;
			averageWordsPerMinute = totalWordsAllLevels / (totalSeconds / 60);
			return averageWordsPerMinute;
		}
		private void Form1_Load(object sender, System.EventArgs e)
		{
		}
		// Create Challenge one
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "asdf jkl lkj fdsa";
			seq.sequence[1] = "dad sad lad fad";
			seq.sequence[2] = "dog bog rad trad";
			seq.sequence[3] = "Fad sad had lass jas";
			seq.sequence[4] = "Ask a dad jada sal";
			seq.sequence[5] = "Lad jaf das kas kaf";
			seq.sequence[6] = "Lkjf dsaa sdfj sad";
			seq.sequence[7] = "Dad had lass dj lad";
			seq.sequence[8] = "Jade asked for a dog.";
			seq.sequence[9] = "Dad had a fast kid";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			// Sends keystrokes straight to the input box, so typing can begin without tapping it.
			txtBoxEnter.Focus();

		}

		/// <summary>
		/// Both user keystrokes and validate's own clearing of the box come through here.
		/// </summary>
		private void txtBoxEnter_TextChanged(object sender, System.EventArgs e)
		{
			validate();
		}

		private void Form1_Activated(object sender, System.EventArgs e)
		{
			register();
		}

		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Opens the dialog without blocking, unlike the check in register. keyReg is not read
		/// again from this path.
		/// </summary>
		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			Register RegisterStart = new Register();
			RegisterStart.Show();
		}

		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Up)
		   { 
		   }
			if(e.KeyCode == Keys.Down)
			{
			}
			if(e.KeyCode == Keys.Left)
			{
			}
			if(e.KeyCode == Keys.Right)
			{
			}
			if(e.KeyCode == Keys.Return)
			{
			}
		}

		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("TextTeacherMobile was created by Alex Sample of SampleVendor.example.");
		}

		private void menuItem16_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("For assistance please email Alex Sample at: support@samplevendor.example");
		}

		/// <summary>
		/// The dialog is modal. The "Custom" level item reads its lines from Save\Custom in the
		/// registry, and this handler reads nothing back.
		/// </summary>
		private void menuItem17_Click(object sender, System.EventArgs e)
		{
			Custom custom = new Custom();
			custom.ShowDialog();
		}

		/// <summary>
		/// Reads Sequence1 to Sequence10 from the current user's Save\Custom key, creating the key
		/// if it is absent. A missing value reads as null, and its Length then throws into the
		/// catch, as does a value that is not a string. A set with some empty lines but a nonzero
		/// total is accepted.
		/// </summary>
		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			try
			{
			LetterGroup custom = new LetterGroup();
						
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Save\Custom");
						
			custom.sequence[0] = (System.String) key.GetValue("Sequence1");
			custom.sequence[1] = (System.String) key.GetValue("Sequence2");
			custom.sequence[2] = (System.String) key.GetValue("Sequence3");
			custom.sequence[3] = (System.String) key.GetValue("Sequence4");
			custom.sequence[4] = (System.String) key.GetValue("Sequence5");
			custom.sequence[5] = (System.String) key.GetValue("Sequence6");
			custom.sequence[6] = (System.String) key.GetValue("Sequence7");
			custom.sequence[7] = (System.String) key.GetValue("Sequence8");
			custom.sequence[8] = (System.String) key.GetValue("Sequence9");
			custom.sequence[9] = (System.String) key.GetValue("Sequence10");
						
			key.Close();
			// When all ten strings are empty, this warns and keeps the current level, as the
			// catch does.
			if(custom.sequence[0].Length
				+ custom.sequence[1].Length 
				+ custom.sequence[2].Length 
				+ custom.sequence[3].Length
				+ custom.sequence[4].Length 
				+ custom.sequence[5].Length 
				+ custom.sequence[6].Length 
				+ custom.sequence[7].Length 
				+ custom.sequence[8].Length 
				+ custom.sequence[9].Length == 0)
			{
				MessageBox.Show("No custom level has been created!  Select 'Create Custom Level' under the 'Menu'.");
				return;
			}
			_sequence[0] = custom.sequence[0];
			_sequence[1] = custom.sequence[1];
			_sequence[2] = custom.sequence[2];
			_sequence[3] = custom.sequence[3];
			_sequence[4] = custom.sequence[4];
			_sequence[5] = custom.sequence[5];
			_sequence[6] = custom.sequence[6];
			_sequence[7] = custom.sequence[7];
			_sequence[8] = custom.sequence[8];
			_sequence[9] = custom.sequence[9];
			// Set after loading, so a failed read leaves the previous level's start time and line
			// alone.
			startTimer = clock.GetTime();			
			// Resets the line position so validate expects the first custom line.
			counter = 1;
			
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
			}
			catch
			{
				MessageBox.Show("No custom level has been created!  Select 'Create Custom Level' under the 'Menu'.");
			}
		}

		/// <summary>
		/// Same steps as the Home Row handler, with the ETH lines.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "Ethhte ethhte ethhte";
			seq.sequence[1] = "Tet met the hat their";
			seq.sequence[2] = "As he feet the there";
			seq.sequence[3] = "The hair took the hen";
			seq.sequence[4] = "Their there they are";
			seq.sequence[5] = "This is the tennis.";
			seq.sequence[6] = "He is the best there.";
			seq.sequence[7] = "Tthhee tthhee eetthh";
			seq.sequence[8] = "Etheth hte hte eth tth";
			seq.sequence[9] = "This thing is the top.";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
		}

		/// <summary>
		/// Same steps as the Home Row handler, with the IGN lines.
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "Inggin inggin inggin";
			seq.sequence[1] = "Ginger gin bin nine";
			seq.sequence[2] = "Bring in the string";
			seq.sequence[3] = "Ring Ding Ping Pong";
			seq.sequence[4] = "Tin gin pin gone go";
			seq.sequence[5] = "Things like to sing.";
			seq.sequence[6] = "Ggiinn ggiinn inging";
			seq.sequence[7] = "Nniigg nniigg iiggnn";
			seq.sequence[8] = "Bring the Ding Dong.";
			seq.sequence[9] = "Ring Ding I sing song.";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
		}

		/// <summary>
		/// Same steps as the Home Row handler. Mixed capitals here must be typed with Shift because
		/// validate is case-sensitive.
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "OrPPor OrPPor OrP";
			seq.sequence[1] = "Hop Not roar Jot";
			seq.sequence[2] = "Pod New Or Newer";
			seq.sequence[3] = "Store rot More Your";
			seq.sequence[4] = "Toot Your Hole or";
			seq.sequence[5] = "More or are Your";
			seq.sequence[6] = "How Jump More Hot";
			seq.sequence[7] = "Store rot roar Jot";
			seq.sequence[8] = "Pop snort mop Bore";
			seq.sequence[9] = "You Roar Jump New Or";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
		}

		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "Uw..uw uw..uw";
			// The two spaces after the first period belong to the line and must be typed as well,
			// because validate compares exactly.
			seq.sequence[1] = "Put were.  Was put.";
			seq.sequence[2] = "Stump bump we up.";
			seq.sequence[3] = "We were up pup.";
			seq.sequence[4] = "When we jump up.";
			seq.sequence[5] = "Up we went until";
			seq.sequence[6] = "Dr. Mr. Sr. Jr. Mrs.";
			seq.sequence[7] = "Where did we go to";
			seq.sequence[8] = "Mules are weird.";
			seq.sequence[9] = "It was.  Up we jumped.";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
		}

		/// <summary>
		/// Same steps as the Home Row handler, with the P and Right Shift lines.
		/// </summary>
		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "Prssrp prssrp prs";
			seq.sequence[1] = "Parse Stair Rap Tap";
			seq.sequence[2] = "Persian Fat put Wap";
			seq.sequence[3] = "Lad jaf Das kas Gaf";
			seq.sequence[4] = "pup mop Tap Sap lap";
			seq.sequence[5] = "Stars are pretty.";
			seq.sequence[6] = "Birds play rapidly.";
			seq.sequence[7] = "Rap and pop songs.";
			seq.sequence[8] = "The Rat Van Fun Dad.";
			seq.sequence[9] = "Pick the best rap.";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
		}

		/// <summary>
		/// Same steps as the Home Row handler, with the MBC lines.
		/// </summary>
		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "Mbccbm mbccbm mbcc";
			seq.sequence[1] = "Because back burn.";
			seq.sequence[2] = "Big ball cab my man";
			seq.sequence[3] = "Could be my bike.";
			seq.sequence[4] = "My bmx can move.";
			seq.sequence[5] = "Bob could not meet us.";
			seq.sequence[6] = "Mary, Bob and Carl.";
			seq.sequence[7] = "Bombs are very bad.";
			seq.sequence[8] = "Can Bob marry Cathy";
			seq.sequence[9] = "Bikes move and climb.";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
		}

		/// <summary>
		/// Same steps as the Home Row handler, with the YQX lines.
		/// </summary>
		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "Yqxxqy yqxxqy yqx";
			seq.sequence[1] = "You are a quite.";
			seq.sequence[2] = "Your quilt is foxy.";
			seq.sequence[3] = "Quickly your fox.";
			seq.sequence[4] = "Quite, the ox yelled.";
			seq.sequence[5] = "I box very quickly.";
			seq.sequence[6] = "Yacks are like oxen.";
			seq.sequence[7] = "Quack yelled the duck.";
			seq.sequence[8] = "Quickly the fox ran.";
			seq.sequence[9] = "You are quick as a fox.";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
		}

		/// <summary>
		/// Same steps as the Home Row handler, with the VZ lines.
		/// </summary>
		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "Uzu uzu uzu uzu";
			seq.sequence[1] = "Us fuzz buzz use up";
			seq.sequence[2] = "Bus us to the zoo.";
			seq.sequence[3] = "Zebras are useless.";
			seq.sequence[4] = "Zip us to the Zamboni.";
			seq.sequence[5] = "Zing up we went.";
			seq.sequence[6] = "Up the hill ran zebras.";
			seq.sequence[7] = "Zeus was up in the sky.";
			seq.sequence[8] = "Fuzz was in the tree.";
			seq.sequence[9] = "Zack loves outside.";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
		}

		/// <summary>
		/// Review level. Its ten lines total 189 characters, which validate scores as 42 words.
		/// </summary>
		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			startTimer = clock.GetTime();			
			counter = 1;
			LetterGroup seq = new LetterGroup();
			seq.sequence[0] = "Qwert yuiop asdfg";
			seq.sequence[1] = "Hjkl zxcv bnm gjly";
			seq.sequence[2] = "Zip, look at us go.";
			seq.sequence[3] = "I am getting so fast.";
			seq.sequence[4] = "Quick lets ride the ox.";
			seq.sequence[5] = "Mnbvc xzasd fghjkl";
			seq.sequence[6] = "Poi uyt rewq bxvk";
			seq.sequence[7] = "Lets keep playing.";
			seq.sequence[8] = "I am getting so good.";
			seq.sequence[9] = "We are excellent.";
			_sequence[0] = seq.sequence[0];
			_sequence[1] = seq.sequence[1];
			_sequence[2] = seq.sequence[2];
			_sequence[3] = seq.sequence[3];
			_sequence[4] = seq.sequence[4];
			_sequence[5] = seq.sequence[5];
			_sequence[6] = seq.sequence[6];
			_sequence[7] = seq.sequence[7];
			_sequence[8] = seq.sequence[8];
			_sequence[9] = seq.sequence[9];
			lblEnter.Text = _sequence[0];
			txtBoxEnter.Focus();
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{}

		/// <summary>
		/// Modal, so closing it reactivates the form and runs register again.
		/// </summary>
		private void menuItem19_Click(object sender, System.EventArgs e)
		{
			Tips tips = new Tips();
			tips.ShowDialog();
		}
	}
}

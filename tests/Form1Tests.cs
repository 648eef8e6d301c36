/*
 * Drives the TextTeacherMobile main form through xUnit tests on real Windows Forms controls. Each
 * test builds a Form1, finds its controls by name and its menu items by caption, and simulates
 * typing by setting the entry box's text. Dialogs that the form opens, modal ones included, are
 * caught by a timer-driven helper. It hands each new form of a given type to a callback and then
 * closes it. Results are checked on labels, on a private field read by reflection, and in the
 * current user's registry under SOFTWARE\Reg, SOFTWARE\Test and Save\Custom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TextTeacherMobile;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Run under Xvfb with a window manager, and with HOME at a fresh folder, so that the registry
// (Mono keeps it under $HOME/.mono/registry) is the tests' own.
public class Form1Tests
{
	/// <summary>
	/// The Home Row level's ten lines, in the order the tests expect lblEnter to show them; the
	/// speed test also sums their lengths.
	/// </summary>
	static readonly string[] HomeRow = { "asdf jkl lkj fdsa", "dad sad lad fad", "dog bog rad trad",
		"Fad sad had lass jas", "Ask a dad jada sal", "Lad jaf das kas kaf", "Lkjf dsaa sdfj sad",
		"Dad had lass dj lad", "Jade asked for a dog.", "Dad had a fast kid" };

	/// <summary>
	/// Searches the whole control tree; Single throws if the name is missing or matches more than
	/// once, so a renamed control fails the test at once.
	/// </summary>
	static T Find<T>(Control parent, string name) where T : Control
	{
		return (T)parent.Controls.Find(name, true).Single();
	}

	/// <summary>
	/// Goes two levels deep: a top-level menu by exact caption, then one of its items by exact
	/// caption, each of which must match exactly once.
	/// </summary>
	static MenuItem MenuPick(Form form, string menu, string item)
	{
		return form.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == menu)
			.MenuItems.Cast<MenuItem>().Single(m => m.Text == item);
	}

	/// <summary>
	/// The whole line lands in one assignment, not key by key.
	/// </summary>
	static void Type(Form1 form, string line)
	{
		Find<TextBox>(form, "txtBoxEnter").Text = line;
	}

	/// <summary>
	/// Waits in 20 ms steps while processing messages, so timers and form activation still run on
	/// this thread; Thread.Sleep alone would starve them.
	/// </summary>
	static void Pump(double seconds)
	{
		DateTime end = DateTime.Now.AddSeconds(seconds);
		while (DateTime.Now < end)
		{
			Application.DoEvents();
			Thread.Sleep(20);
		}
	}

	// Runs act; each form of the given type that opens meanwhile (modal ones too) is handed to
	// handle once, and closed a tick later if handle left it open. Returns how many opened.
	static int WhileOpen(string typeName, Action<Form> handle, Action act)
	{
		// Forms already handed to handle; on a later tick any that are still open get closed,
		// which also ends a modal dialog the callback left open.
		List<Form> seen = new List<Form>();
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			// Copied to a list first, because closing a form changes Application.OpenForms during
			// the loop.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				if (seen.Contains(f))
					f.Close();
				else if (f.GetType().Name == typeName && f.Visible)
				{
					// Only visible forms are taken, so a form that is not yet shown is picked up
					// on a later tick.
					seen.Add(f);
					handle(f);
				}
		};
		timer.Start();
		// If act opens a modal dialog it blocks here, but the dialog's message loop still fires
		// the timer; finally stops the timer even when act throws.
		try { act(); }
		finally { timer.Stop(); timer.Dispose(); }
		// Counts distinct matching forms, so a test can assert that a dialog opened exactly once.
		return seen.Count;
	}

	static string StoredCode()
	{
		// CreateSubKey creates the key when it is absent, so this returns null rather than
		// throwing when no code was stored.
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Reg"))
			return (string)key.GetValue("Code");
	}

	[Fact]
	public void MainWindowComesUpWithTitleAndMenus()
	{
		using (Form1 form = new Form1())
		{
			Assert.Equal("TextTeacherMobile", form.Text);
			Assert.Equal(new[] { "Menu", "Select Level" },
				form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
		}
	}

	[Fact]
	public void FirstActivationOpensRegisterOnceAndStoresSubmittedCode_CancelStoresNothing()
	{
		// With both keys gone, Form1 meets a first activation; false makes a missing key no error.
		Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Reg", false);
		Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Test", false);
		using (Form1 form = new Form1())
		{
			// Showing the form and pumping for four seconds gives activation time to open
			// Register; submitting closes it.
			int opened = WhileOpen("Register", f =>
			{
				Find<TextBox>(f, "txtBoxCode").Text = "typed by a test";
				Find<Button>(f, "btnSubmit").PerformClick();
			}, () => { form.Show(); Pump(4); });

			Assert.Equal(1, opened);
			Assert.Equal("typed by a test", StoredCode());
			// Form1 keeps the code it read in its private keyReg field.
			Assert.Equal("typed by a test",
				typeof(Form1).GetField("keyReg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
			using (RegistryKey test = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Test"))
				Assert.Equal("1", test.GetValue("MyKey"));

			// Reopening Register from the menu and cancelling must leave the earlier code stored.
			opened = WhileOpen("Register", f =>
			{
				Find<TextBox>(f, "txtBoxCode").Text = "not kept";
				Find<Button>(f, "btnCancel").PerformClick();
			}, () => { MenuPick(form, "Menu", "Register").PerformClick(); Pump(1); });

			Assert.Equal(1, opened);
			Assert.Equal("typed by a test", StoredCode());
		}
	}

	[Fact]
	public void TypingTipsOpensTheTipsDialog()
	{
		using (Form1 form = new Form1())
		{
			string tips = null;
			int opened = WhileOpen("Tips", f =>
			{
				tips = f.Text + ": " + Find<Label>(f, "lblTips").Text;
				f.Close();
			}, () => MenuPick(form, "Menu", "Typing Tips!").PerformClick());

			Assert.Equal(1, opened);
			Assert.StartsWith("Typing Tips: ", tips);
			// A length over 40 checks that the label carries real text beyond the caption.
			Assert.True(tips.Length > 40);
		}
	}

	[Fact]
	public void CustomLevelIsStoredThenPractisedToDone()
	{
		string[] lines = Enumerable.Range(1, 10).Select(i => "custom line " + i).ToArray();
		using (Form1 form = new Form1())
		{
			WhileOpen("Custom", f =>
			{
				for (int i = 0; i < 10; i++)
					Find<TextBox>(f, "txtBoxSeq" + (i + 1)).Text = lines[i];
				MenuPick(f, "Menu", "Submit").PerformClick();
			}, () => MenuPick(form, "Menu", "Make Custom Level").PerformClick());

			// Submit stores line i as value Sequence i under Save\Custom.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Save\Custom"))
				for (int i = 0; i < 10; i++)
					Assert.Equal(lines[i], key.GetValue("Sequence" + (i + 1)));

			MenuPick(form, "Select Level", "Custom").PerformClick();
			Assert.Equal(lines[0], Find<Label>(form, "lblEnter").Text);
			foreach (string line in lines)
				Type(form, line);
			Assert.Equal("Done!!!", Find<Label>(form, "lblEnter").Text);
		}
	}

	[Fact]
	public void NoCustomLevelShowsMessageAndKeepsCurrentLevel()
	{
		// Removes the custom level so that selecting it has nothing to load.
		Registry.CurrentUser.DeleteSubKeyTree(@"Save\Custom", false);
		using (Form1 form = new Form1())
		{
			MenuPick(form, "Select Level", "Home Row").PerformClick();
			string message = null;
			WhileOpen("MessageBoxForm", f =>
			{
				// Mono's message box keeps its text in this field.
				message = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
				f.Close();
			}, () => MenuPick(form, "Select Level", "Custom").PerformClick());

			Assert.StartsWith("No custom level has been created!", message);
			// The failed pick keeps Home Row on its first line, and typing that line still
			// advances.
			Assert.Equal(HomeRow[0], Find<Label>(form, "lblEnter").Text);
			Type(form, HomeRow[0]);
			Assert.Equal(HomeRow[1], Find<Label>(form, "lblEnter").Text);
		}
	}

	[Fact]
	public void HomeRowTypedToDoneCountsLevelAndSpeeds_TypedAgainIsTimedFromDone()
	{
		// Words are counted at 4.5 characters each: the ten lines' total length divided by 4.5.
		double words = HomeRow.Sum(l => l.Length) / 4.5;
		using (Form1 form = new Form1())
		{
			MenuPick(form, "Select Level", "Home Row").PerformClick();
			for (int run = 1; run <= 2; run++)
			{
				for (int i = 0; i < 9; i++)
				{
					// On run two the label still shows Done!!! before line one is typed, yet
					// typing line one is accepted.
					Assert.Equal(run == 2 && i == 0 ? "Done!!!" : HomeRow[i], Find<Label>(form, "lblEnter").Text);
					Type(form, HomeRow[i]);
				}
				// The speed is per elapsed second: let some pass.
				Thread.Sleep(run == 1 ? 2100 : 1100);
				Type(form, HomeRow[9]);

				Assert.Equal("Done!!!", Find<Label>(form, "lblEnter").Text);
				// lblLevels counts finished levels: 1 after the first run, 2 after the second.
				Assert.Equal(run.ToString(), Find<Label>(form, "lblLevels").Text);
				foreach (string name in new[] { "lblSpeed", "lblAveSpd" })
				{
					double speed = double.Parse(Find<Label>(form, name).Text);
					Assert.True(speed > 0 && !double.IsInfinity(speed), name + ": " + speed);
				}
			}
			// The second run took one or two seconds, not the three and more since the level was picked.
			double seconds = words * 60 / double.Parse(Find<Label>(form, "lblSpeed").Text);
			// Under 2.5 seconds means that run two was timed from the previous Done, about 1.1 s
			// of sleep plus typing, not from the level pick more than three seconds earlier.
			Assert.True(seconds < 2.5, "seconds: " + seconds);
		}
	}

	[Fact]
	public void PickingALevelPartWayStartsItAtLineOne()
	{
		using (Form1 form = new Form1())
		{
			MenuPick(form, "Select Level", "Home Row").PerformClick();
			Type(form, HomeRow[0]);
			// Switching levels partway through Home Row must start ETH at its first line.
			MenuPick(form, "Select Level", "ETH").PerformClick();
			Assert.Equal("Ethhte ethhte ethhte", Find<Label>(form, "lblEnter").Text);
			Type(form, "Ethhte ethhte ethhte");
			Assert.Equal("Tet met the hat their", Find<Label>(form, "lblEnter").Text);
		}
	}
}

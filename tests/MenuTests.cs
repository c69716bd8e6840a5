/*
 * Exercises the PrePlayMenu forms end to end: each test shows a menu, fires a link's click through
 * reflection, then inspects Application.OpenForms. Launch tests put the stubs directory first on
 * PATH and point STUBS_LOG at a fresh temp file, expecting the started program to write its name
 * or argument there. Parallel runs are disabled because PATH, STUBS_LOG and OpenForms are
 * process-wide, and Dispose restores PATH and closes leftover forms so each test starts empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlayMenu.Tests
{
	public class MenuTests : IDisposable
	{
		/// <summary>
		/// Climbs four directory levels up from the test output directory to reach the stubs
		/// folder.
		/// </summary>
		static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
		readonly string path = Environment.GetEnvironmentVariable("PATH");
		/// <summary>
		/// GetTempFileName creates the file empty, which StandInLine's zero-length wait depends on.
		/// </summary>
		readonly string log = Path.GetTempFileName();

		public void Dispose()
		{
			// Walks backwards because closing a form removes it from OpenForms and shifts the
			// later indices.
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				Application.OpenForms[i].Close();
			Environment.SetEnvironmentVariable("PATH", path);
			File.Delete(log);
		}

		static Form[] OpenForms()
		{
			return Application.OpenForms.Cast<Form>().ToArray();
		}

		// Raises the link's LinkClicked as a click does, so that the designer's wiring runs.
		static void Click(Form form, string link)
		{
			LinkLabel label = (LinkLabel)form.Controls[link];
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
			Application.DoEvents();
		}

		// Shows a menu as Main does and clicks its link, with stubs/ first on PATH or not on it.
		Form ClickOnMenu(string link, bool withStubs)
		{
			// ':' is the Unix PATH separator; without stubs the saved PATH is restored unchanged.
			Environment.SetEnvironmentVariable("PATH", withStubs ? Stubs + ":" + path : path);
			Environment.SetEnvironmentVariable("STUBS_LOG", log);
			Form menu = new PrePlayMenu();
			menu.Show();
			Click(menu, link);
			return menu;
		}

		// The stand-in runs on its own: waits for its line, ten seconds at most.
		string StandInLine()
		{
			// 100 polls of 100 ms give the ten-second cap; if nothing arrives, the empty text
			// fails the caller's assertion.
			for (int i = 0; i < 100 && new FileInfo(log).Length == 0; i++)
				Thread.Sleep(100);
			return File.ReadAllText(log).Trim();
		}

		[Fact]
		public void MainMenuOpensWithItsBackground()
		{
			Form menu = new PrePlayMenu();
			menu.Show();
			Application.DoEvents();
			Assert.True(menu.Visible);
			Assert.NotNull(menu.BackgroundImage);
		}

		[Fact]
		public void SinglePlayerOpensItsScreenAndItsExitBringsBackTheSameMenu()
		{
			Form menu = ClickOnMenu("link_SinglePlayer", false);
			Form single = Application.OpenForms["spFrame"];
			Assert.False(menu.Visible);
			Assert.True(single.Visible);
			Assert.NotNull(single.BackgroundImage);

			Click(single, "link_spExit");
			Assert.True(single.IsDisposed);
			Assert.True(menu.Visible);
			// Assert.Single also returns the only open form, which must be the very same menu
			// instance.
			Assert.Same(menu, Assert.Single(OpenForms()));
		}

		[Theory]
		[InlineData("link_Coop", "Space_Hulk_Coop")]
		[InlineData("link_Uninstall", "Uninstall_SpaceHulk")]
		public void LaunchLinkStartsItsProgramAndClosesTheMenu(string link, string program)
		{
			ClickOnMenu(link, true);
			Assert.Equal(program, StandInLine());
			Assert.Empty(OpenForms());
		}

		[Fact]
		public void WebsiteOpensTheAddressAndLeavesTheMenuOpen()
		{
			Form menu = ClickOnMenu("link_Website", true);
			Assert.Equal("www.game-site.example", StandInLine());
			Assert.True(menu.Visible);
		}

		[Fact]
		public void ProgramThatCannotStartShowsTheErrorDialogWhoseCloseClosesTheMenuToo()
		{
			Form menu = ClickOnMenu("link_Coop", false);
			Form error = Application.OpenForms["errorForm"];
			Assert.True(error.Visible);
			Assert.True(menu.Visible);

			((Button)error.Controls["button1"]).PerformClick();
			Application.DoEvents();
			Assert.Empty(OpenForms());
		}

		[Fact]
		public void ExitLeavesNoOpenForm()
		{
			ClickOnMenu("link_Exit", false);
			Assert.Empty(OpenForms());
		}
	}
}

using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlayMenu.Tests
{
	public class MenuTests : System.IDisposable
	{
		public void Dispose()
		{
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				Application.OpenForms[i].Close();
		}

		// Raises the link's LinkClicked as a click does, so that the designer's wiring runs.
		static void Click(Form form, string link)
		{
			LinkLabel label = (LinkLabel)form.Controls[link];
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
			Application.DoEvents();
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
			Form menu = new PrePlayMenu();
			menu.Show();
			Click(menu, "link_SinglePlayer");
			Form single = Application.OpenForms["spFrame"];
			Assert.False(menu.Visible);
			Assert.True(single.Visible);
			Assert.NotNull(single.BackgroundImage);

			Click(single, "link_spExit");
			Assert.True(single.IsDisposed);
			Assert.True(menu.Visible);
			Assert.Same(menu, Assert.Single(Application.OpenForms.Cast<Form>()));
		}
	}
}

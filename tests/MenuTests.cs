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

		[Fact]
		public void MainMenuOpensWithItsBackground()
		{
			Form menu = new PrePlayMenu();
			menu.Show();
			Application.DoEvents();
			Assert.True(menu.Visible);
			Assert.NotNull(menu.BackgroundImage);
		}
	}
}

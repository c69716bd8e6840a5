/*
 * Shows a main menu form whose links sit over a background image. The links open the single-player
 * form, start an external program, open a web address or end the application. Both other forms
 * find this form through Application.OpenForms by its Name, so that name must stay "PrePlayMenu".
 */
namespace PlayMenu
{
	public class PrePlayMenu : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel link_Website;
		private System.Windows.Forms.LinkLabel link_Uninstall;
		private System.Windows.Forms.LinkLabel link_Exit;
		private System.Windows.Forms.LinkLabel link_Coop;
		private System.Windows.Forms.LinkLabel link_SinglePlayer;
		private System.ComponentModel.Container components = null;
		public PrePlayMenu()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
					components.Dispose();
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PrePlayMenu));
			this.link_Website = new System.Windows.Forms.LinkLabel();
			this.link_Uninstall = new System.Windows.Forms.LinkLabel();
			this.link_Exit = new System.Windows.Forms.LinkLabel();
			this.link_Coop = new System.Windows.Forms.LinkLabel();
			this.link_SinglePlayer = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// link_Website
			// 
			this.link_Website.ActiveLinkColor = System.Drawing.Color.Snow;
			this.link_Website.BackColor = System.Drawing.Color.Transparent;
			this.link_Website.Font = new System.Drawing.Font("Georgia", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) 
				| System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.link_Website.LinkColor = System.Drawing.Color.Transparent;
			this.link_Website.Location = new System.Drawing.Point(288, 360);
			this.link_Website.Name = "link_Website";
			this.link_Website.Size = new System.Drawing.Size(80, 24);
			this.link_Website.TabIndex = 1;
			this.link_Website.TabStop = true;
			this.link_Website.Text = ".            .";
			this.link_Website.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.link_Website.VisitedLinkColor = System.Drawing.Color.Transparent;
			this.link_Website.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_Website_LinkClicked);
			// 
			// link_Uninstall
			// 
			this.link_Uninstall.ActiveLinkColor = System.Drawing.Color.Snow;
			this.link_Uninstall.BackColor = System.Drawing.Color.Transparent;
			this.link_Uninstall.Font = new System.Drawing.Font("Georgia", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) 
				| System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.link_Uninstall.LinkColor = System.Drawing.Color.Transparent;
			this.link_Uninstall.Location = new System.Drawing.Point(376, 360);
			this.link_Uninstall.Name = "link_Uninstall";
			this.link_Uninstall.Size = new System.Drawing.Size(88, 24);
			this.link_Uninstall.TabIndex = 4;
			this.link_Uninstall.TabStop = true;
			this.link_Uninstall.Text = ".              .";
			this.link_Uninstall.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.link_Uninstall.VisitedLinkColor = System.Drawing.Color.Transparent;
			this.link_Uninstall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_Uninstall_LinkClicked);
			// 
			// link_Exit
			// 
			this.link_Exit.ActiveLinkColor = System.Drawing.Color.Snow;
			this.link_Exit.BackColor = System.Drawing.Color.Transparent;
			this.link_Exit.Font = new System.Drawing.Font("Georgia", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) 
				| System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.link_Exit.LinkColor = System.Drawing.Color.Transparent;
			this.link_Exit.Location = new System.Drawing.Point(472, 360);
			this.link_Exit.Name = "link_Exit";
			this.link_Exit.Size = new System.Drawing.Size(56, 24);
			this.link_Exit.TabIndex = 5;
			this.link_Exit.TabStop = true;
			this.link_Exit.Text = ".       .";
			this.link_Exit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.link_Exit.VisitedLinkColor = System.Drawing.Color.Transparent;
			this.link_Exit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_Exit_LinkClicked);
			// 
			// link_Coop
			// 
			this.link_Coop.ActiveLinkColor = System.Drawing.Color.Snow;
			this.link_Coop.BackColor = System.Drawing.Color.Transparent;
			this.link_Coop.Font = new System.Drawing.Font("Georgia", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) 
				| System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.link_Coop.LinkColor = System.Drawing.Color.Transparent;
			this.link_Coop.Location = new System.Drawing.Point(216, 360);
			this.link_Coop.Name = "link_Coop";
			this.link_Coop.Size = new System.Drawing.Size(64, 24);
			this.link_Coop.TabIndex = 6;
			this.link_Coop.TabStop = true;
			this.link_Coop.Text = ".        .";
			this.link_Coop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.link_Coop.VisitedLinkColor = System.Drawing.Color.Transparent;
			this.link_Coop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_Coop_LinkClicked);
			// 
			// link_SinglePlayer
			// 
			this.link_SinglePlayer.ActiveLinkColor = System.Drawing.Color.Snow;
			this.link_SinglePlayer.BackColor = System.Drawing.Color.Transparent;
			this.link_SinglePlayer.Font = new System.Drawing.Font("Georgia", 14F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) 
				| System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.link_SinglePlayer.LinkColor = System.Drawing.Color.Transparent;
			this.link_SinglePlayer.Location = new System.Drawing.Point(80, 360);
			this.link_SinglePlayer.Name = "link_SinglePlayer";
			this.link_SinglePlayer.Size = new System.Drawing.Size(120, 24);
			this.link_SinglePlayer.TabIndex = 7;
			this.link_SinglePlayer.TabStop = true;
			this.link_SinglePlayer.Text = ".                    .";
			this.link_SinglePlayer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.link_SinglePlayer.VisitedLinkColor = System.Drawing.Color.Transparent;
			this.link_SinglePlayer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_SinglePlayer_LinkClicked);
			// 
			// PrePlayMenu
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(600, 398);
			this.ControlBox = false;
			this.Controls.Add(this.link_SinglePlayer);
			this.Controls.Add(this.link_Coop);
			this.Controls.Add(this.link_Exit);
			this.Controls.Add(this.link_Uninstall);
			this.Controls.Add(this.link_Website);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrePlayMenu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Space Hulk - Main Menu";
			this.Load += new System.EventHandler(this.PrePlayMenu_Load);
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// Application.Run takes this form as the main form, so closing it ends the message loop
		/// and the program.
		/// </summary>
		[System.STAThread]
		static void Main() 
		{
			System.Windows.Forms.Application.Run(new PrePlayMenu());
		}
		private void PrePlayMenu_Load(object sender, System.EventArgs e)
		{
		}
		private void link_SinglePlayer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The menu is hidden rather than closed, because closing the main form would end the
			// application.
			this.Hide();
			new spFrame().Show();
		}

		private void link_Coop_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("Space_Hulk_Coop");
				// Reached only if the start did not throw; on failure the menu stays open behind
				// the error form.
				this.Close();
			}
			catch
			{
				new errorForm().Show();
			}
		}
		private void link_Website_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("www.game-site.example");
		}
		private void link_Uninstall_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("Uninstall_SpaceHulk");
				this.Close();
			}
			catch
			{
				new errorForm().Show();
			}
		}
		private void link_Exit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}
	}
}

/*
 * Shows a single-player menu while the main menu stays hidden. The play and camera links have
 * empty handlers, so clicking them does nothing. The Exit link closes this form and brings the
 * main menu back.
 */
namespace PlayMenu
{
	public class spFrame : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel link_spExit;
		private System.Windows.Forms.LinkLabel link_spPlay;
		private System.Windows.Forms.LinkLabel link_spCamera;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;
		public spFrame()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(spFrame));
			this.link_spExit = new System.Windows.Forms.LinkLabel();
			this.link_spPlay = new System.Windows.Forms.LinkLabel();
			this.link_spCamera = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// link_spExit
			// 
			this.link_spExit.BackColor = System.Drawing.Color.Transparent;
			this.link_spExit.Font = new System.Drawing.Font("Georgia", 14.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) 
				| System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.link_spExit.LinkColor = System.Drawing.Color.White;
			this.link_spExit.Location = new System.Drawing.Point(464, 360);
			this.link_spExit.Name = "link_spExit";
			this.link_spExit.Size = new System.Drawing.Size(56, 24);
			this.link_spExit.TabIndex = 0;
			this.link_spExit.TabStop = true;
			this.link_spExit.Text = "E&xit";
			this.link_spExit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.link_spExit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_spExit_LinkClicked);
			// 
			// link_spPlay
			// 
			this.link_spPlay.BackColor = System.Drawing.Color.Transparent;
			this.link_spPlay.Font = new System.Drawing.Font("Georgia", 14.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) 
				| System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.link_spPlay.LinkColor = System.Drawing.Color.White;
			this.link_spPlay.Location = new System.Drawing.Point(88, 360);
			this.link_spPlay.Name = "link_spPlay";
			this.link_spPlay.Size = new System.Drawing.Size(192, 24);
			this.link_spPlay.TabIndex = 1;
			this.link_spPlay.TabStop = true;
			this.link_spPlay.Text = "Play Single Player";
			this.link_spPlay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.link_spPlay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_spPlay_LinkClicked);
			// 
			// link_spCamera
			// 
			this.link_spCamera.BackColor = System.Drawing.Color.Transparent;
			this.link_spCamera.Font = new System.Drawing.Font("Georgia", 14.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Regular) 
				| System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.link_spCamera.LinkColor = System.Drawing.Color.White;
			this.link_spCamera.Location = new System.Drawing.Point(280, 360);
			this.link_spCamera.Name = "link_spCamera";
			this.link_spCamera.Size = new System.Drawing.Size(184, 24);
			this.link_spCamera.TabIndex = 2;
			this.link_spCamera.TabStop = true;
			this.link_spCamera.Text = "Camera Controls";
			this.link_spCamera.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.link_spCamera.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_spCamera_LinkClicked);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Team MT", 36F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Italic) 
				| System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(104, 296);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 56);
			this.label1.TabIndex = 3;
			this.label1.Text = "Comming Soon";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// spFrame
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(600, 398);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.link_spCamera);
			this.Controls.Add(this.link_spPlay);
			this.Controls.Add(this.link_spExit);
			this.Name = "spFrame";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Single Player menu";
			this.Load += new System.EventHandler(this.spFrame_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void spFrame_Load(object sender, System.EventArgs e)
		{
		}
		private void link_spPlay_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		private void link_spCamera_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		/// <summary>
		/// This shows the hidden PrePlayMenu again, the main form whose message loop is still
		/// running. Closing this form first is fine because it is not the main form.
		/// </summary>
		private void link_spExit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.Close();
			// The lookup relies on the menu's Name being "PrePlayMenu", and a hidden form is still
			// listed in OpenForms, so Show makes it visible again.
			System.Windows.Forms.Application.OpenForms["PrePlayMenu"].Show();
		}
	}
}

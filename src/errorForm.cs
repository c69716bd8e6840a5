/*
 * Shows a fixed error message with a single Close button that also shuts the main menu.
 */
namespace PlayMenu 
{
	public class errorForm : System.Windows.Forms.Form 
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;
		public errorForm()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if( components != null )
					components.Dispose();
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(168, 56);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(128, 32);
			this.button1.TabIndex = 0;
			this.button1.Text = "&Close";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(440, 32);
			this.label1.TabIndex = 1;
			this.label1.Text = "An error has occured, when tring to open the games execute file.";
			// 
			// errorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(472, 101);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Name = "errorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Warning Error!";
			this.ResumeLayout(false);
		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
			// The menu is found by Name because this form holds no reference to it; closing that
			// main form ends the program.
			System.Windows.Forms.Application.OpenForms["PrePlayMenu"].Close();
		}
	}
}

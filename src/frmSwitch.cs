using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ticTacToe
{
	/// <summary>
	/// Picks the game type: against the computer (frmOne) or two players (frmTwo). Opened by
	/// File > Switch Game Type on either board, which hides itself.
	/// </summary>
	public class frmSwitch : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOne;
		private System.Windows.Forms.Button btnTwo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmSwitch()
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
			if( disposing )
			{
				if(components != null)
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
			this.btnOne = new System.Windows.Forms.Button();
			this.btnTwo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnOne
			// 
			this.btnOne.ForeColor = System.Drawing.Color.Yellow;
			this.btnOne.Location = new System.Drawing.Point(24, 24);
			this.btnOne.Name = "btnOne";
			this.btnOne.Size = new System.Drawing.Size(240, 40);
			this.btnOne.TabIndex = 0;
			this.btnOne.Text = "One Player (against the computer)";
			this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
			// 
			// btnTwo
			// 
			this.btnTwo.ForeColor = System.Drawing.Color.Yellow;
			this.btnTwo.Location = new System.Drawing.Point(24, 80);
			this.btnTwo.Name = "btnTwo";
			this.btnTwo.Size = new System.Drawing.Size(240, 40);
			this.btnTwo.TabIndex = 1;
			this.btnTwo.Text = "Two Players";
			this.btnTwo.Click += new System.EventHandler(this.btnTwo_Click);
			// 
			// frmSwitch
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(288, 144);
			this.ControlBox = false;
			this.Controls.Add(this.btnTwo);
			this.Controls.Add(this.btnOne);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmSwitch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tic Tac Toe to the EXTREME!!";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOne_Click(object sender, System.EventArgs e)
		{
			new frmOne().Show();
			Close();
		}

		private void btnTwo_Click(object sender, System.EventArgs e)
		{
			new frmTwo().Show();
			Close();
		}
	}
}

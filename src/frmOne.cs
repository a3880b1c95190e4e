/*
 * Runs a single-window tic-tac-toe game: the user places X by clicking one of nine labels, and the
 * form answers at once with an O. Each cell method, R1C1 through R3C3, writes the mark that
 * intTurn selects, flips the turn and calls checkWin. Only the user's move then calls Comp, which
 * picks the computer's square and goes back through the same cell methods. checkWin colours a
 * completed line red and reports a win or a full-board tie, then either clears the board or sets
 * intTurn to 3, which stops play because every move path needs 0 or 1. The label Text values are
 * the only board state, so clear() has to reset them and intTurn together.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ticTacToe
{
	/// <summary>
	/// Main form. It holds the board controls, the turn state and the computer's move logic, and
	/// all game state lives in its fields.
	/// </summary>
	public class frmOne : System.Windows.Forms.Form
	{
		/// <summary>
		/// Cell labels are named by row and column. Their Text is "", "X" or "O", and checkWin and
		/// Comp read that Text directly as the board.
		/// </summary>
		private System.Windows.Forms.Label lblR1C1;
		/// <summary>
		/// The four magenta bars are drawn grid lines with no click handler. Column 1 spans x 68 to
		/// 283, the bar at x 284 is 16 wide, so column 2 starts at 300, and the same 216 + 16 step
		/// puts column 3 at 532.
		/// </summary>
		private System.Windows.Forms.Label lblVert1;
		private System.Windows.Forms.Label lblVert2;
		private System.Windows.Forms.Label lblR1C2;
		private System.Windows.Forms.Label lblR1C3;
		private System.Windows.Forms.Label lblR2C1;
		private System.Windows.Forms.Label lblR2C2;
		private System.Windows.Forms.Label lblR2C3;
		/// <summary>
		/// Rows follow the same layout vertically: a row is 176 high starting at y 43, the bar at
		/// 219 is 16 high, so row 2 begins at 235 and row 3 at 427.
		/// </summary>
		private System.Windows.Forms.Label lblHoriz1;
		private System.Windows.Forms.Label lblHoriz2;
		private System.Windows.Forms.Label lblR3C1;
		private System.Windows.Forms.Label lblR3C2;
		private System.Windows.Forms.Label lblR3C3;
		/// <summary>
		/// The designer turns off the control box, so the File menu is the way to quit, start over
		/// or switch modes.
		/// </summary>
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem mnuFile;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.MenuItem mnuSep;
		private System.Windows.Forms.MenuItem mnuGame;
		private System.Windows.Forms.MenuItem mnuType;
        /// <summary>
        /// Image in the top-left corner, loaded from the form's resources. It has no handler.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Turn state: 0 means the user places X next, 1 means the next placement is O, and 3 means
        /// the game ended and the user declined a rematch. In state 3, clicks and Comp do nothing
        /// until clear() runs.
        /// </summary>
        private int intTurn;
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls. intTurn starts at its default of 0 and label Text starts
		/// empty, so the first game needs no clear() call.
		/// </summary>
		public frmOne()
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
			// Contained components are released only on an explicit Dispose, not from a finalizer.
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmOne));
            this.mnuMain = new System.Windows.Forms.MainMenu();
            this.mnuFile = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.mnuSep = new System.Windows.Forms.MenuItem();
            this.mnuGame = new System.Windows.Forms.MenuItem();
            this.mnuType = new System.Windows.Forms.MenuItem();
            this.lblR3C3 = new System.Windows.Forms.Label();
            this.lblR3C2 = new System.Windows.Forms.Label();
            this.lblR3C1 = new System.Windows.Forms.Label();
            this.lblHoriz2 = new System.Windows.Forms.Label();
            this.lblHoriz1 = new System.Windows.Forms.Label();
            this.lblR2C3 = new System.Windows.Forms.Label();
            this.lblR2C2 = new System.Windows.Forms.Label();
            this.lblR2C1 = new System.Windows.Forms.Label();
            this.lblR1C3 = new System.Windows.Forms.Label();
            this.lblR1C2 = new System.Windows.Forms.Label();
            this.lblVert2 = new System.Windows.Forms.Label();
            this.lblVert1 = new System.Windows.Forms.Label();
            this.lblR1C1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFile});
            // 
            // mnuFile
            // 
            this.mnuFile.Index = 0;
            this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuExit,
            this.mnuSep,
            this.mnuGame,
            this.mnuType});
            this.mnuFile.Text = "File";
            // 
            // mnuExit
            // 
            this.mnuExit.Index = 0;
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuSep
            // 
            this.mnuSep.Index = 1;
            this.mnuSep.Text = "-";
            // 
            // mnuGame
            // 
            this.mnuGame.Index = 2;
            this.mnuGame.Text = "New Game";
            this.mnuGame.Click += new System.EventHandler(this.mnuGame_Click);
            // 
            // mnuType
            // 
            this.mnuType.Index = 3;
            this.mnuType.Text = "Switch Game Type";
            this.mnuType.Click += new System.EventHandler(this.mnuType_Click);
            // 
            // lblR3C3
            // 
            this.lblR3C3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblR3C3.BackColor = System.Drawing.Color.Transparent;
            this.lblR3C3.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.lblR3C3.ForeColor = System.Drawing.Color.Yellow;
            this.lblR3C3.Location = new System.Drawing.Point(532, 427);
            this.lblR3C3.Name = "lblR3C3";
            this.lblR3C3.Size = new System.Drawing.Size(216, 176);
            this.lblR3C3.TabIndex = 31;
            this.lblR3C3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR3C3.Click += new System.EventHandler(this.lblR3C3_Click);
            // 
            // lblR3C2
            // 
            this.lblR3C2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblR3C2.BackColor = System.Drawing.Color.Transparent;
            this.lblR3C2.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.lblR3C2.ForeColor = System.Drawing.Color.Yellow;
            this.lblR3C2.Location = new System.Drawing.Point(300, 427);
            this.lblR3C2.Name = "lblR3C2";
            this.lblR3C2.Size = new System.Drawing.Size(216, 176);
            this.lblR3C2.TabIndex = 30;
            this.lblR3C2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR3C2.Click += new System.EventHandler(this.lblR3C2_Click);
            // 
            // lblR3C1
            // 
            this.lblR3C1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblR3C1.BackColor = System.Drawing.Color.Transparent;
            this.lblR3C1.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.lblR3C1.ForeColor = System.Drawing.Color.Yellow;
            this.lblR3C1.Location = new System.Drawing.Point(68, 427);
            this.lblR3C1.Name = "lblR3C1";
            this.lblR3C1.Size = new System.Drawing.Size(216, 176);
            this.lblR3C1.TabIndex = 29;
            this.lblR3C1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR3C1.Click += new System.EventHandler(this.lblR3C1_Click);
            // 
            // lblHoriz2
            // 
            this.lblHoriz2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHoriz2.BackColor = System.Drawing.Color.Magenta;
            this.lblHoriz2.Location = new System.Drawing.Point(36, 411);
            this.lblHoriz2.Name = "lblHoriz2";
            this.lblHoriz2.Size = new System.Drawing.Size(736, 16);
            this.lblHoriz2.TabIndex = 28;
            // 
            // lblHoriz1
            // 
            this.lblHoriz1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHoriz1.BackColor = System.Drawing.Color.Magenta;
            this.lblHoriz1.Location = new System.Drawing.Point(36, 219);
            this.lblHoriz1.Name = "lblHoriz1";
            this.lblHoriz1.Size = new System.Drawing.Size(736, 16);
            this.lblHoriz1.TabIndex = 27;
            // 
            // lblR2C3
            // 
            this.lblR2C3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblR2C3.BackColor = System.Drawing.Color.Transparent;
            this.lblR2C3.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.lblR2C3.ForeColor = System.Drawing.Color.Yellow;
            this.lblR2C3.Location = new System.Drawing.Point(532, 235);
            this.lblR2C3.Name = "lblR2C3";
            this.lblR2C3.Size = new System.Drawing.Size(216, 176);
            this.lblR2C3.TabIndex = 26;
            this.lblR2C3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR2C3.Click += new System.EventHandler(this.lblR2C3_Click);
            // 
            // lblR2C2
            // 
            this.lblR2C2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblR2C2.BackColor = System.Drawing.Color.Transparent;
            this.lblR2C2.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.lblR2C2.ForeColor = System.Drawing.Color.Yellow;
            this.lblR2C2.Location = new System.Drawing.Point(300, 235);
            this.lblR2C2.Name = "lblR2C2";
            this.lblR2C2.Size = new System.Drawing.Size(216, 176);
            this.lblR2C2.TabIndex = 25;
            this.lblR2C2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR2C2.Click += new System.EventHandler(this.lblR2C2_Click);
            // 
            // lblR2C1
            // 
            this.lblR2C1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblR2C1.BackColor = System.Drawing.Color.Transparent;
            this.lblR2C1.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.lblR2C1.ForeColor = System.Drawing.Color.Yellow;
            this.lblR2C1.Location = new System.Drawing.Point(68, 235);
            this.lblR2C1.Name = "lblR2C1";
            this.lblR2C1.Size = new System.Drawing.Size(216, 176);
            this.lblR2C1.TabIndex = 24;
            this.lblR2C1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR2C1.Click += new System.EventHandler(this.lblR2C1_Click);
            // 
            // lblR1C3
            // 
            this.lblR1C3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblR1C3.BackColor = System.Drawing.Color.Transparent;
            this.lblR1C3.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.lblR1C3.ForeColor = System.Drawing.Color.Yellow;
            this.lblR1C3.Location = new System.Drawing.Point(532, 43);
            this.lblR1C3.Name = "lblR1C3";
            this.lblR1C3.Size = new System.Drawing.Size(216, 176);
            this.lblR1C3.TabIndex = 23;
            this.lblR1C3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR1C3.Click += new System.EventHandler(this.lblR1C3_Click);
            // 
            // lblR1C2
            // 
            this.lblR1C2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblR1C2.BackColor = System.Drawing.Color.Transparent;
            this.lblR1C2.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.lblR1C2.ForeColor = System.Drawing.Color.Yellow;
            this.lblR1C2.Location = new System.Drawing.Point(300, 43);
            this.lblR1C2.Name = "lblR1C2";
            this.lblR1C2.Size = new System.Drawing.Size(216, 176);
            this.lblR1C2.TabIndex = 22;
            this.lblR1C2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR1C2.Click += new System.EventHandler(this.lblR1C2_Click);
            // 
            // lblVert2
            // 
            this.lblVert2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblVert2.BackColor = System.Drawing.Color.Magenta;
            this.lblVert2.Location = new System.Drawing.Point(516, 19);
            this.lblVert2.Name = "lblVert2";
            this.lblVert2.Size = new System.Drawing.Size(16, 616);
            this.lblVert2.TabIndex = 21;
            // 
            // lblVert1
            // 
            this.lblVert1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblVert1.BackColor = System.Drawing.Color.Magenta;
            this.lblVert1.Location = new System.Drawing.Point(284, 19);
            this.lblVert1.Name = "lblVert1";
            this.lblVert1.Size = new System.Drawing.Size(16, 616);
            this.lblVert1.TabIndex = 20;
            // 
            // lblR1C1
            // 
            this.lblR1C1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblR1C1.BackColor = System.Drawing.Color.Transparent;
            this.lblR1C1.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.lblR1C1.ForeColor = System.Drawing.Color.Yellow;
            this.lblR1C1.Location = new System.Drawing.Point(68, 43);
            this.lblR1C1.Name = "lblR1C1";
            this.lblR1C1.Size = new System.Drawing.Size(216, 176);
            this.lblR1C1.TabIndex = 19;
            this.lblR1C1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblR1C1.Click += new System.EventHandler(this.lblR1C1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 40);
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            // 
            // frmOne
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(808, 662);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblR3C3);
            this.Controls.Add(this.lblR3C2);
            this.Controls.Add(this.lblR3C1);
            this.Controls.Add(this.lblHoriz2);
            this.Controls.Add(this.lblHoriz1);
            this.Controls.Add(this.lblR2C3);
            this.Controls.Add(this.lblR2C2);
            this.Controls.Add(this.lblR2C1);
            this.Controls.Add(this.lblR1C3);
            this.Controls.Add(this.lblR1C2);
            this.Controls.Add(this.lblVert2);
            this.Controls.Add(this.lblVert1);
            this.Controls.Add(this.lblR1C1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Menu = this.mnuMain;
            this.Name = "frmOne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tic Tac Toe to the EXTREME!!";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// One generator serves the whole form. Comp draws from it only when no line needs
        /// completing or blocking.
        /// </summary>
        private Random rndSquare = new Random();

		/// <summary>
		/// Windows Forms needs the single-threaded apartment model on its UI thread.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The message loop runs until this form closes. Hiding it in mnuType_Click does not
			// end the loop.
			Application.Run(new frmOne());
		}

		/// <summary>
		/// Sets intTurn back to 0, so the user always moves first after a reset. Nothing else needs
		/// resetting because the labels are the whole board.
		/// </summary>
		public void clear()
		{
			intTurn = 0;
			lblR1C1.Text = "";
			lblR1C2.Text = "";
			lblR1C3.Text = "";
			lblR2C1.Text = "";
			lblR2C2.Text = "";
			lblR2C3.Text = "";
			lblR3C1.Text = "";
			lblR3C2.Text = "";
			lblR3C3.Text = "";
			// Restoring yellow undoes the red that checkWin paints on a winning line.
			lblR1C1.ForeColor = System.Drawing.Color.Yellow;
			lblR1C2.ForeColor = System.Drawing.Color.Yellow;
			lblR1C3.ForeColor = System.Drawing.Color.Yellow;
			lblR2C1.ForeColor = System.Drawing.Color.Yellow;
			lblR2C2.ForeColor = System.Drawing.Color.Yellow;
			lblR2C3.ForeColor = System.Drawing.Color.Yellow;
			lblR3C1.ForeColor = System.Drawing.Color.Yellow;
			lblR3C2.ForeColor = System.Drawing.Color.Yellow;
			lblR3C3.ForeColor = System.Drawing.Color.Yellow;
		}

		/// <summary>
		/// Tests the three columns, then the three rows, then the two diagonals, then a full board.
		/// The else-if chain means only the first completed line found is painted and reported.
		/// </summary>
		public void checkWin()
		{
			// A line wins when its three texts match and the first is non-empty. The ==1
			// comparison against "" is the non-empty test. The intTurn!=3 guard keeps a finished,
			// declined game from being reported again.
			if (lblR1C1.Text.CompareTo(lblR2C1.Text)==0 && lblR2C1.Text.CompareTo(lblR3C1.Text)==0 && lblR1C1.Text.CompareTo("")==1 && intTurn!=3)
			{
				lblR1C1.ForeColor=System.Drawing.Color.Red;
				lblR2C1.ForeColor=System.Drawing.Color.Red;
				lblR3C1.ForeColor=System.Drawing.Color.Red;
				// The mark decides which message appears. For "X", CompareTo("O") gives 1 because
				// X sorts after O, so the player message is shown. An "O" line compares equal and
				// falls to the computer message.
				if (lblR1C1.Text.CompareTo("O")==1)
				{
					if (DialogResult.Yes.CompareTo(MessageBox.Show("Player Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
					{
						// clear() sets intTurn to 0. When this was reached from the user's move,
						// the Comp call that follows finds intTurn is not 1 and makes no move on
						// the fresh board.
						clear();
					}
					else
					{
						// Setting 3 freezes the board with the red line still showing. Only New
						// Game (clear) resumes play.
						intTurn=3;
					}
				}
				else if (DialogResult.Yes.CompareTo(MessageBox.Show("Computer Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
				{
					clear();
				}
				else
				{
					intTurn=3;
				}
			}
			else if (lblR1C2.Text.CompareTo(lblR2C2.Text)==0 && lblR2C2.Text.CompareTo(lblR3C2.Text)==0 && lblR1C2.Text.CompareTo("")==1 && intTurn!=3)
			{
				// Same test as the first column, applied to the middle column. Each later branch
				// repeats this pattern for one more line.
				lblR1C2.ForeColor=System.Drawing.Color.Red;
				lblR2C2.ForeColor=System.Drawing.Color.Red;
				lblR3C2.ForeColor=System.Drawing.Color.Red;
				if (lblR1C2.Text.CompareTo("O")==1)
				{
					if (DialogResult.Yes.CompareTo(MessageBox.Show("Player Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
					{
						clear();
					}
					else
					{
						intTurn=3;
					}
				}
				else if (DialogResult.Yes.CompareTo(MessageBox.Show("Computer Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
				{
					clear();
				}
				else
				{
					intTurn=3;
				}
				
			}
			else if (lblR1C3.Text.CompareTo(lblR2C3.Text)==0 && lblR2C3.Text.CompareTo(lblR3C3.Text)==0 && lblR1C3.Text.CompareTo("")==1 && intTurn!=3)
			{
				lblR1C3.ForeColor=System.Drawing.Color.Red;
				lblR2C3.ForeColor=System.Drawing.Color.Red;
				lblR3C3.ForeColor=System.Drawing.Color.Red;
				if (lblR1C3.Text.CompareTo("O")==1)
				{
					if (DialogResult.Yes.CompareTo(MessageBox.Show("Player Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
					{
						clear();
					}
					else
					{
						intTurn=3;
					}
				}
				else if (DialogResult.Yes.CompareTo(MessageBox.Show("Computer Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
				{
					clear();
				}
				else
				{
					intTurn=3;
				}
			}
			else if (lblR1C1.Text.CompareTo(lblR1C2.Text)==0 && lblR1C2.Text.CompareTo(lblR1C3.Text)==0 && lblR1C1.Text.CompareTo("")==1 && intTurn!=3)
			{
				// The row checks start here. The first cell of each row serves both as the
				// non-empty test and as the winner's mark.
				lblR1C1.ForeColor=System.Drawing.Color.Red;
				lblR1C2.ForeColor=System.Drawing.Color.Red;
				lblR1C3.ForeColor=System.Drawing.Color.Red;
				if (lblR1C1.Text.CompareTo("O")==1)
				{
					if (DialogResult.Yes.CompareTo(MessageBox.Show("Player Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
					{
						clear();
					}
					else
					{
						intTurn=3;
					}
				}
				else if (DialogResult.Yes.CompareTo(MessageBox.Show("Computer Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
				{
					clear();
				}
				else
				{
					intTurn=3;
				}
			}
			else if (lblR2C1.Text.CompareTo(lblR2C2.Text)==0 && lblR2C2.Text.CompareTo(lblR2C3.Text)==0 && lblR2C1.Text.CompareTo("")==1 && intTurn!=3)
			{
				lblR2C1.ForeColor=System.Drawing.Color.Red;
				lblR2C2.ForeColor=System.Drawing.Color.Red;
				lblR2C3.ForeColor=System.Drawing.Color.Red;
				if (lblR2C1.Text.CompareTo("O")==1)
				{
					if (DialogResult.Yes.CompareTo(MessageBox.Show("Player Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
					{
						clear();
					}
					else
					{
						intTurn=3;
					}
				}
				else if (DialogResult.Yes.CompareTo(MessageBox.Show("Computer Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
				{
					clear();
				}
				else
				{
					intTurn=3;
				}
			}
			else if (lblR3C1.Text.CompareTo(lblR3C2.Text)==0 && lblR3C2.Text.CompareTo(lblR3C3.Text)==0 && lblR3C1.Text.CompareTo("")==1 && intTurn!=3)
			{
				lblR3C1.ForeColor=System.Drawing.Color.Red;
				lblR3C2.ForeColor=System.Drawing.Color.Red;
				lblR3C3.ForeColor=System.Drawing.Color.Red;
				if (lblR3C1.Text.CompareTo("O")==1)
				{
					if (DialogResult.Yes.CompareTo(MessageBox.Show("Player Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
					{
						clear();
					}
					else
					{
						intTurn=3;
					}
				}
				else if (DialogResult.Yes.CompareTo(MessageBox.Show("Computer Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
				{
					clear();
				}
				else
				{
					intTurn=3;
				}
			}
			else if (lblR1C1.Text.CompareTo(lblR2C2.Text)==0 && lblR2C2.Text.CompareTo(lblR3C3.Text)==0 && lblR1C1.Text.CompareTo("")==1 && intTurn!=3)
			{
				// Diagonal from top-left to bottom-right. The next branch checks the other
				// diagonal through R2C2.
				lblR1C1.ForeColor=System.Drawing.Color.Red;
				lblR2C2.ForeColor=System.Drawing.Color.Red;
				lblR3C3.ForeColor=System.Drawing.Color.Red;
				if (lblR1C1.Text.CompareTo("O")==1)
				{
					if (DialogResult.Yes.CompareTo(MessageBox.Show("Player Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
					{
						clear();
					}
					else
					{
						intTurn=3;
					}
				}
				else if (DialogResult.Yes.CompareTo(MessageBox.Show("Computer Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
				{
					clear();
				}
				else
				{
					intTurn=3;
				}

			}
			else if (lblR1C3.Text.CompareTo(lblR2C2.Text)==0 && lblR2C2.Text.CompareTo(lblR3C1.Text)==0 && lblR1C3.Text.CompareTo("")==1 && intTurn!=3)
			{
				lblR1C3.ForeColor=System.Drawing.Color.Red;
				lblR2C2.ForeColor=System.Drawing.Color.Red;
				lblR3C1.ForeColor=System.Drawing.Color.Red;
				if (lblR1C3.Text.CompareTo("O")==1)
				{
					if (DialogResult.Yes.CompareTo(MessageBox.Show("Player Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
					{
						clear();
					}
					else
					{
						intTurn=3;
					}
				}
				else if (DialogResult.Yes.CompareTo(MessageBox.Show("Computer Wins.  Would you like to play again?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
				{
					clear();
				}
				else
				{
					intTurn=3;
				}

			}
			else if (lblR1C1.Text.CompareTo("")==1 && lblR1C2.Text.CompareTo("")==1 && lblR1C3.Text.CompareTo("")==1 && lblR2C1.Text.CompareTo("")==1 && lblR2C2.Text.CompareTo("")==1 && lblR2C3.Text.CompareTo("")==1 && lblR3C1.Text.CompareTo("")==1 && lblR3C2.Text.CompareTo("")==1 && lblR3C3.Text.CompareTo("")==1 && intTurn!=3)
			{
				// Reached only when no line matched, so a full board that contains a winning line
				// reports the win rather than the tie.
				if (DialogResult.Yes.CompareTo(MessageBox.Show("CATS GAME!! Would you like to play again and try not to get a tie?","Restart Match?",MessageBoxButtons.YesNo,MessageBoxIcon.Question))==0)
				{
					clear();
				}
				else
				{
					intTurn=3;
				}
			}
		}

		/// <summary>
		/// Every cell's click handler only delegates to its cell method, so Comp can make the same
		/// move without an event.
		/// </summary>
		private void lblR1C1_Click(object sender, System.EventArgs e)
		{
			R1C1();
		}

		/// <summary>
		/// Shared by the user and the computer. intTurn alone decides whether X or O is written, so
		/// callers must set the turn before calling.
		/// </summary>
		public void R1C1()
		{
			// An occupied cell ignores the call. This also makes repeated clicks on a taken square
			// harmless.
			if (lblR1C1.Text.CompareTo("")==0)
			{
				if(intTurn==0)
				{
					lblR1C1.Text="X";
					intTurn=1;
					// checkWin has to run before Comp. If the X ended the game, checkWin moves
					// intTurn off 1, so Comp makes no move.
					checkWin();
					Comp();
				}
				else if(intTurn==1)
				{
					// This O branch is reached from Comp, which runs while intTurn is 1. Setting 0
					// hands the next move back to the user.
					lblR1C1.Text="O";
					intTurn=0;
					checkWin();
				}
			}
		}

		private void lblR2C1_Click(object sender, System.EventArgs e)
		{
			R2C1();
		}
		/// <summary>
		/// Same flow as R1C1, for row 2 column 1.
		/// </summary>
		public void R2C1()
		{
			if (lblR2C1.Text.CompareTo("")==0)
			{
				if(intTurn==0)
				{
					lblR2C1.Text="X";
					intTurn=1;
					checkWin();
					Comp();
				}
				else if(intTurn==1)
				{
					lblR2C1.Text="O";
					intTurn=0;
					checkWin();
				}
			}
		}
		
		private void lblR3C1_Click(object sender, System.EventArgs e)
		{
			R3C1();
		}

		/// <summary>
		/// Same flow as R1C1, for row 3 column 1. The other cell methods below differ only in the
		/// label they touch.
		/// </summary>
		public void R3C1()
		{
			if (lblR3C1.Text.CompareTo("")==0)
			{
				if(intTurn==0)
				{
					lblR3C1.Text="X";
					intTurn=1;
					checkWin();
					Comp();
				}
				else if(intTurn==1)
				{
					lblR3C1.Text="O";
					intTurn=0;
					checkWin();
				}
			}
		}
		
		private void lblR1C2_Click(object sender, System.EventArgs e)
		{
			R1C2();
		}
		public void R1C2()
		{
			if (lblR1C2.Text.CompareTo("")==0)
			{
				if(intTurn==0)
				{
					lblR1C2.Text="X";
					intTurn=1;
					checkWin();
					Comp();
				}
				else if(intTurn==1)
				{
					lblR1C2.Text="O";
					intTurn=0;
					checkWin();
				}
			}
		}
		
		private void lblR2C2_Click(object sender, System.EventArgs e)
		{
			R2C2();
		}

		public void R2C2()
		{
			if (lblR2C2.Text.CompareTo("")==0)
			{
				if(intTurn==0)
				{
					lblR2C2.Text="X";
					intTurn=1;
					checkWin();
					Comp();
				}
				else if(intTurn==1)
				{
					lblR2C2.Text="O";
					intTurn=0;
					checkWin();
				}
			}
		}
		
		private void lblR3C2_Click(object sender, System.EventArgs e)
		{
			R3C2();
		}

		public void R3C2()
		{
			if (lblR3C2.Text.CompareTo("")==0)
			{
				if(intTurn==0)
				{
					lblR3C2.Text="X";
					intTurn=1;
					checkWin();
					Comp();
				}
				else if(intTurn==1)
				{
					lblR3C2.Text="O";
					intTurn=0;
					checkWin();
				}
			}
		}

		private void lblR1C3_Click(object sender, System.EventArgs e)
		{
			R1C3();
		}
		public void R1C3()
		{
			if (lblR1C3.Text.CompareTo("")==0)
			{
				if(intTurn==0)
				{
					lblR1C3.Text="X";
					intTurn=1;
					checkWin();
					Comp();
				}
				else if(intTurn==1)
				{
					lblR1C3.Text="O";
					intTurn=0;
					checkWin();
				}
			}
		}
		
		private void lblR2C3_Click(object sender, System.EventArgs e)
		{
			R2C3();
		}
		public void R2C3()
		{
			if (lblR2C3.Text.CompareTo("")==0)
			{
				if(intTurn==0)
				{
					lblR2C3.Text="X";
					intTurn=1;
					checkWin();
					Comp();
				}
				else if(intTurn==1)
				{
					lblR2C3.Text="O";
					intTurn=0;
					checkWin();
				}
			}
		}

		private void lblR3C3_Click(object sender, System.EventArgs e)
		{
			R3C3();
		}

		public void R3C3()
		{
			if (lblR3C3.Text.CompareTo("")==0)
			{
				if(intTurn==0)
				{
					lblR3C3.Text="X";
					intTurn=1;
					checkWin();
					Comp();
				}
				else if(intTurn==1)
				{
					lblR3C3.Text="O";
					intTurn=0;
					checkWin();
				}
			}
		}

		/// <summary>
		/// Ends the message loop for the whole application, not just this form.
		/// </summary>
		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Resets the board mid-game as well as after a win or tie. The user places the first X.
		/// </summary>
		private void mnuGame_Click(object sender, System.EventArgs e)
		{
			clear();
		}

		private void mnuType_Click(object sender, System.EventArgs e)
		{
			// Opens frmSwitch and hides this form without closing it, so the message loop that
			// Application.Run tied to this form keeps running.
			new frmSwitch().Show();
			Hide();
		}

		/// <summary>
		/// Picks the computer's move in priority order. First it completes any line holding two O
		/// marks and an empty third cell, then it blocks any line holding two X marks, and
		/// otherwise it takes a random empty square. Every branch requires intTurn == 1, so nothing
		/// happens after checkWin has reset or ended the game.
		/// </summary>
		public void Comp()
		{
			// Each line has three branches, one for each cell that may be the empty one. For
			// example, O at R1C1 and R2C1 with R3C1 empty makes the computer play R3C1.
			if (lblR1C1.Text.CompareTo("O")==0 && lblR2C1.Text.CompareTo("O")==0 && lblR3C1.Text.CompareTo("")==0 && intTurn==1)
			{
                R3C1();
			}
			else if (lblR1C1.Text.CompareTo("O")==0 && lblR3C1.Text.CompareTo("O")==0 && lblR2C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C1();
			}
			else if (lblR2C1.Text.CompareTo("O")==0 && lblR3C1.Text.CompareTo("O")==0 && lblR1C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C1();
			}

			else if (lblR1C2.Text.CompareTo("O")==0 && lblR2C2.Text.CompareTo("O")==0 && lblR3C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C2();
			}
			else if (lblR1C2.Text.CompareTo("O")==0 && lblR3C2.Text.CompareTo("O")==0 && lblR2C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C2();
			}
			else if (lblR2C2.Text.CompareTo("O")==0 && lblR3C2.Text.CompareTo("O")==0 && lblR1C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C2();
			}

			else if (lblR1C3.Text.CompareTo("O")==0 && lblR2C3.Text.CompareTo("O")==0 && lblR3C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C3();
			}
			else if (lblR1C3.Text.CompareTo("O")==0 && lblR3C3.Text.CompareTo("O")==0 && lblR2C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C3();
			}
			else if (lblR2C3.Text.CompareTo("O")==0 && lblR3C3.Text.CompareTo("O")==0 && lblR1C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C3();
			}

			else if (lblR1C1.Text.CompareTo("O")==0 && lblR1C2.Text.CompareTo("O")==0 && lblR1C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C3();
			}
			else if (lblR1C1.Text.CompareTo("O")==0 && lblR1C3.Text.CompareTo("O")==0 && lblR1C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C2();
			}
			else if (lblR1C2.Text.CompareTo("O")==0 && lblR1C3.Text.CompareTo("O")==0 && lblR1C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C1();
			}

			else if (lblR2C1.Text.CompareTo("O")==0 && lblR2C2.Text.CompareTo("O")==0 && lblR2C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C3();
			}
			else if (lblR2C1.Text.CompareTo("O")==0 && lblR2C3.Text.CompareTo("O")==0 && lblR2C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C2();
			}
			else if (lblR2C2.Text.CompareTo("O")==0 && lblR2C3.Text.CompareTo("O")==0 && lblR2C1.Text.CompareTo("")==0 && intTurn==1)
			{	
				R2C1();
			}

			else if (lblR3C1.Text.CompareTo("O")==0 && lblR3C2.Text.CompareTo("O")==0 && lblR3C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C3();
			}
			else if (lblR3C1.Text.CompareTo("O")==0 && lblR3C3.Text.CompareTo("O")==0 && lblR3C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C2();
			}
			else if (lblR3C2.Text.CompareTo("O")==0 && lblR3C3.Text.CompareTo("O")==0 && lblR3C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C1();
			}

			else if (lblR1C1.Text.CompareTo("O")==0 && lblR3C3.Text.CompareTo("O")==0 && lblR2C2.Text.CompareTo("")==0 && intTurn==1)
			{
				// Diagonal pairs: O at R1C1 and R3C3 with the centre empty takes R2C2. The next
				// branches cover the other cells and the anti-diagonal through R3C1 and R1C3.
				R2C2();
			}
			else if (lblR1C1.Text.CompareTo("O")==0 && lblR2C2.Text.CompareTo("O")==0 && lblR3C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C3();
			}
			else if (lblR2C2.Text.CompareTo("O")==0 && lblR3C3.Text.CompareTo("O")==0 && lblR1C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C1();
			}
			else if (lblR3C1.Text.CompareTo("O")==0 && lblR1C3.Text.CompareTo("O")==0 && lblR2C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C2();
			}
			else if (lblR3C1.Text.CompareTo("O")==0 && lblR2C2.Text.CompareTo("O")==0 && lblR1C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C3();
			}
			else if (lblR2C2.Text.CompareTo("O")==0 && lblR1C3.Text.CompareTo("O")==0 && lblR3C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C1();
			}

			else if (lblR1C1.Text.CompareTo("X")==0 && lblR2C1.Text.CompareTo("X")==0 && lblR3C1.Text.CompareTo("")==0 && intTurn==1)
			{
				// Blocking starts here with the same line order and layout as the O checks.
				// Because it comes after them, a winning move always beats a block.
				R3C1();
			}
			else if (lblR1C1.Text.CompareTo("X")==0 && lblR3C1.Text.CompareTo("X")==0 && lblR2C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C1();
			}
			else if (lblR2C1.Text.CompareTo("X")==0 && lblR3C1.Text.CompareTo("X")==0 && lblR1C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C1();
			}

			else if (lblR1C2.Text.CompareTo("X")==0 && lblR2C2.Text.CompareTo("X")==0 && lblR3C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C2();
			}
			else if (lblR1C2.Text.CompareTo("X")==0 && lblR3C2.Text.CompareTo("X")==0 && lblR2C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C2();
			}
			else if (lblR2C2.Text.CompareTo("X")==0 && lblR3C2.Text.CompareTo("X")==0 && lblR1C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C2();
			}

			else if (lblR1C3.Text.CompareTo("X")==0 && lblR2C3.Text.CompareTo("X")==0 && lblR3C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C3();
			}
			else if (lblR1C3.Text.CompareTo("X")==0 && lblR3C3.Text.CompareTo("X")==0 && lblR2C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C3();
			}
			else if (lblR2C3.Text.CompareTo("X")==0 && lblR3C3.Text.CompareTo("X")==0 && lblR1C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C3();
			}

			else if (lblR1C1.Text.CompareTo("X")==0 && lblR1C2.Text.CompareTo("X")==0 && lblR1C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C3();
			}
			else if (lblR1C1.Text.CompareTo("X")==0 && lblR1C3.Text.CompareTo("X")==0 && lblR1C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C2();
			}
			else if (lblR1C2.Text.CompareTo("X")==0 && lblR1C3.Text.CompareTo("X")==0 && lblR1C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C1();
			}

			else if (lblR2C1.Text.CompareTo("X")==0 && lblR2C2.Text.CompareTo("X")==0 && lblR2C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C3();
			}
			else if (lblR2C1.Text.CompareTo("X")==0 && lblR2C3.Text.CompareTo("X")==0 && lblR2C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C2();
			}
			else if (lblR2C2.Text.CompareTo("X")==0 && lblR2C3.Text.CompareTo("X")==0 && lblR2C1.Text.CompareTo("")==0 && intTurn==1)
			{	
				R2C1();
			}

			else if (lblR3C1.Text.CompareTo("X")==0 && lblR3C2.Text.CompareTo("X")==0 && lblR3C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C3();
			}
			else if (lblR3C1.Text.CompareTo("X")==0 && lblR3C3.Text.CompareTo("X")==0 && lblR3C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C2();
			}
			else if (lblR3C2.Text.CompareTo("X")==0 && lblR3C3.Text.CompareTo("X")==0 && lblR3C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C1();
			}

			else if (lblR1C1.Text.CompareTo("X")==0 && lblR3C3.Text.CompareTo("X")==0 && lblR2C2.Text.CompareTo("")==0 && intTurn==1)
			{
				// X at both corners of a diagonal with an empty centre blocks at R2C2.
				R2C2();
			}
			else if (lblR1C1.Text.CompareTo("X")==0 && lblR2C2.Text.CompareTo("X")==0 && lblR3C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C3();
			}
			else if (lblR2C2.Text.CompareTo("X")==0 && lblR3C3.Text.CompareTo("X")==0 && lblR1C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C1();
			}
			else if (lblR3C1.Text.CompareTo("X")==0 && lblR1C3.Text.CompareTo("X")==0 && lblR2C2.Text.CompareTo("")==0 && intTurn==1)
			{
				R2C2();
			}
			else if (lblR3C1.Text.CompareTo("X")==0 && lblR2C2.Text.CompareTo("X")==0 && lblR1C3.Text.CompareTo("")==0 && intTurn==1)
			{
				R1C3();
			}
			else if (lblR2C2.Text.CompareTo("X")==0 && lblR1C3.Text.CompareTo("X")==0 && lblR3C1.Text.CompareTo("")==0 && intTurn==1)
			{
				R3C1();
			}

			else if (intTurn==1)
			{
				// The loop can always end here. checkWin runs before Comp, and a full board always
				// reaches its win or tie branch, which moves intTurn off 1. So this branch runs
				// only while at least one cell is empty.
				string strSquare="";
				// Loops until an empty square is drawn. strSquare stays empty while the drawn
				// square is already taken.
				while(strSquare.CompareTo("")==0)
				{
					int Rnum;
					// Next(1,10) excludes the upper bound, so Rnum is 1 to 9.
					Rnum=rndSquare.Next(1,10);
					// Squares are numbered row by row: 1 to 3 is row 1, 4 to 6 is row 2 and 7 to 9
					// is row 3. For example, 6 maps to R2C3.
					switch(Rnum)
					{
						case 1:
							if (lblR1C1.Text.CompareTo("")==0)
							{
								R1C1();
								// Any non-empty value stops the loop. It is set only after the
								// empty check passes, so the move has been made.
								strSquare="R1C1";
							}
							break;
						case 2:
							if (lblR1C2.Text.CompareTo("")==0)
							{
								R1C2();
								strSquare="R1C2";
							}
							break;
						case 3:
							if (lblR1C3.Text.CompareTo("")==0)
							{
								R1C3();
								strSquare="R1C3";
							}
							break;
						case 4:
							if (lblR2C1.Text.CompareTo("")==0)
							{
								R2C1();
								strSquare="R2C1";
							}
							break;
						case 5:
							if (lblR2C2.Text.CompareTo("")==0)
							{
								R2C2();
								strSquare="R2C2";
							}
							break;
						case 6:
							if (lblR2C3.Text.CompareTo("")==0)
							{
								R2C3();
								strSquare="R2C3";
							}
							break;
						case 7:
							if (lblR3C1.Text.CompareTo("")==0)
							{
								R3C1();
								strSquare="R3C1";
							}
							break;
						case 8:
							if (lblR3C2.Text.CompareTo("")==0)
							{
								R3C2();
								strSquare="R3C2";
							}
							break;
						case 9:
							if (lblR3C3.Text.CompareTo("")==0)
							{
								R3C3();
								strSquare="R3C3";
							}
							break;
					}
					
				}
				
			}

		}

	}
}

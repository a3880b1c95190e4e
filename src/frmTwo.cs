/*
 * Runs a two-player tic-tac-toe game in a maximized window where nine large labels are the board
 * cells and four magenta labels draw the grid lines. Each cell's click handler writes X or O into
 * an empty cell according to intTurn, passes the turn on, and then calls checkWin, which reads the
 * label texts back to find a completed line or a full board. On a result it colours the winning
 * line red and asks whether to play again: Yes calls clear to empty the board and give X the first
 * move, while No sets intTurn to 3, which freezes the board until New Game is chosen. The File
 * menu can also exit the application, or show a frmSwitch window and hide this one.
 */
using System; 
using System.Drawing; 
using System.ComponentModel; 
using System.Windows.Forms; 
namespace ticTacToe 
{ 
	public class frmTwo : System.Windows.Forms.Form 
	{ 
		/// <summary>
		/// The value 3 is also used as a game-over state: it is set when a player declines a
		/// rematch, and it makes every click handler place nothing and makes checkWin skip every
		/// test.
		/// </summary>
		private int intTurn; // variable to hold whose turn it is; X is 0, O is 1 
		private System.Windows.Forms.Label lblR1C1; 
		private System.Windows.Forms.Label lblVert1; 
		private System.Windows.Forms.Label lblVert2; 
		private System.Windows.Forms.Label lblR1C2; 
		private System.Windows.Forms.Label lblR1C3; 
		private System.Windows.Forms.Label lblR2C1; 
		private System.Windows.Forms.Label lblR2C2; 
		private System.Windows.Forms.Label lblR2C3; 
		private System.Windows.Forms.Label lblHoriz1; 
		private System.Windows.Forms.Label lblHoriz2; 
		private System.Windows.Forms.Label lblR3C1; 
		private System.Windows.Forms.Label lblR3C2; 
		private System.Windows.Forms.Label lblR3C3; 
		private System.Windows.Forms.MenuItem mnuFile; 
		private System.Windows.Forms.MenuItem mnuGame; 
		private System.Windows.Forms.MenuItem mnuExit; 
		private System.Windows.Forms.MainMenu mnuMain; 
		private System.Windows.Forms.MenuItem mnuType; 
		private System.Windows.Forms.MenuItem mnuSep; 
		private System.Windows.Forms.PictureBox pictureBox1; 
		
		private System.ComponentModel.Container components = null;
  
		/// <summary>
		/// Windows Forms needs the single-threaded apartment; Application.Run keeps the message
		/// loop going until this form is closed or Application.Exit is called, so hiding the form
		/// does not end the program.
		/// </summary>
		[STAThread] 
		static void Main()  
		{
			Application.Run(new frmTwo());
		}
		public frmTwo() 
		{ 
			// intTurn is left at its default of 0 here, so X moves first in the opening game.
			InitializeComponent(); 
		} 
		/// <summary>
		/// Releases the component container only on an explicit Dispose, not during finalization,
		/// then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{ 
			if( disposing ) 
			{ 
				if (components != null)  
				{
					components.Dispose();  
				}  
			} 
			base.Dispose( disposing ); 
		} 
		/// <summary>
		/// Builds the board so that the cells exactly abut the grid bars: cells are 216 by 176 at x
		/// 68, 300 and 532, so 68 + 216 = 284 and 300 + 216 = 516 are where the two 16-wide
		/// vertical bars sit, and rows at y 40, 232 and 424 end at 216 and 408, where the
		/// horizontal bars sit. Each cell label's Click is wired to its own handler. The window is
		/// maximized, has a fixed border and no control box, and loads its picture and icon from
		/// the form's resources.
		/// </summary>
		private void InitializeComponent() 
		{ 
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTwo)); 
			this.lblR1C1 = new System.Windows.Forms.Label(); 
			this.lblVert1 = new System.Windows.Forms.Label(); 
			this.lblVert2 = new System.Windows.Forms.Label(); 
			this.lblR1C2 = new System.Windows.Forms.Label(); 
			this.lblR1C3 = new System.Windows.Forms.Label(); 
			this.lblR2C1 = new System.Windows.Forms.Label(); 
			this.lblR2C2 = new System.Windows.Forms.Label(); 
			this.lblR2C3 = new System.Windows.Forms.Label(); 
			this.lblHoriz1 = new System.Windows.Forms.Label(); 
			this.lblHoriz2 = new System.Windows.Forms.Label(); 
			this.lblR3C1 = new System.Windows.Forms.Label(); 
			this.lblR3C2 = new System.Windows.Forms.Label(); 
			this.lblR3C3 = new System.Windows.Forms.Label(); 
			this.mnuMain = new System.Windows.Forms.MainMenu(); 
			this.mnuFile = new System.Windows.Forms.MenuItem(); 
			this.mnuExit = new System.Windows.Forms.MenuItem(); 
			this.mnuSep = new System.Windows.Forms.MenuItem(); 
			this.mnuGame = new System.Windows.Forms.MenuItem(); 
			this.mnuType = new System.Windows.Forms.MenuItem(); 
			this.pictureBox1 = new System.Windows.Forms.PictureBox(); 
			this.SuspendLayout(); 
			this.lblR1C1.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblR1C1.BackColor = System.Drawing.Color.Transparent; 
			this.lblR1C1.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0))); 
			this.lblR1C1.ForeColor = System.Drawing.Color.Yellow; 
			this.lblR1C1.Location = new System.Drawing.Point(68, 40); 
			this.lblR1C1.Name = "lblR1C1"; 
			this.lblR1C1.Size = new System.Drawing.Size(216, 176); 
			this.lblR1C1.TabIndex = 0; 
			this.lblR1C1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.lblR1C1.Click += new System.EventHandler(this.lblR1C1_Click); 
			this.lblVert1.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblVert1.BackColor = System.Drawing.Color.Magenta; 
			this.lblVert1.Location = new System.Drawing.Point(284, 16); 
			this.lblVert1.Name = "lblVert1"; 
			this.lblVert1.Size = new System.Drawing.Size(16, 616); 
			this.lblVert1.TabIndex = 1; 
			this.lblVert2.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblVert2.BackColor = System.Drawing.Color.Magenta; 
			this.lblVert2.Location = new System.Drawing.Point(516, 16); 
			this.lblVert2.Name = "lblVert2"; 
			this.lblVert2.Size = new System.Drawing.Size(16, 616); 
			this.lblVert2.TabIndex = 2; 
			this.lblR1C2.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblR1C2.BackColor = System.Drawing.Color.Transparent; 
			this.lblR1C2.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0))); 
			this.lblR1C2.ForeColor = System.Drawing.Color.Yellow; 
			this.lblR1C2.Location = new System.Drawing.Point(300, 40); 
			this.lblR1C2.Name = "lblR1C2"; 
			this.lblR1C2.Size = new System.Drawing.Size(216, 176); 
			this.lblR1C2.TabIndex = 3; 
			this.lblR1C2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.lblR1C2.Click += new System.EventHandler(this.lblR1C2_Click); 
			this.lblR1C3.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblR1C3.BackColor = System.Drawing.Color.Transparent; 
			this.lblR1C3.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0))); 
			this.lblR1C3.ForeColor = System.Drawing.Color.Yellow; 
			this.lblR1C3.Location = new System.Drawing.Point(532, 40); 
			this.lblR1C3.Name = "lblR1C3"; 
			this.lblR1C3.Size = new System.Drawing.Size(216, 176); 
			this.lblR1C3.TabIndex = 4; 
			this.lblR1C3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.lblR1C3.Click += new System.EventHandler(this.lblR1C3_Click); 
			this.lblR2C1.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblR2C1.BackColor = System.Drawing.Color.Transparent; 
			this.lblR2C1.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0))); 
			this.lblR2C1.ForeColor = System.Drawing.Color.Yellow; 
			this.lblR2C1.Location = new System.Drawing.Point(68, 232); 
			this.lblR2C1.Name = "lblR2C1"; 
			this.lblR2C1.Size = new System.Drawing.Size(216, 176); 
			this.lblR2C1.TabIndex = 5; 
			this.lblR2C1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.lblR2C1.Click += new System.EventHandler(this.lblR2C1_Click); 
			this.lblR2C2.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblR2C2.BackColor = System.Drawing.Color.Transparent; 
			this.lblR2C2.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0))); 
			this.lblR2C2.ForeColor = System.Drawing.Color.Yellow; 
			this.lblR2C2.Location = new System.Drawing.Point(300, 232); 
			this.lblR2C2.Name = "lblR2C2"; 
			this.lblR2C2.Size = new System.Drawing.Size(216, 176); 
			this.lblR2C2.TabIndex = 6; 
			this.lblR2C2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.lblR2C2.Click += new System.EventHandler(this.lblR2C2_Click); 
			this.lblR2C3.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblR2C3.BackColor = System.Drawing.Color.Transparent; 
			this.lblR2C3.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0))); 
			this.lblR2C3.ForeColor = System.Drawing.Color.Yellow; 
			this.lblR2C3.Location = new System.Drawing.Point(532, 232); 
			this.lblR2C3.Name = "lblR2C3"; 
			this.lblR2C3.Size = new System.Drawing.Size(216, 176); 
			this.lblR2C3.TabIndex = 7; 
			this.lblR2C3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.lblR2C3.Click += new System.EventHandler(this.lblR2C3_Click); 
			this.lblHoriz1.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblHoriz1.BackColor = System.Drawing.Color.Magenta; 
			this.lblHoriz1.Location = new System.Drawing.Point(36, 216); 
			this.lblHoriz1.Name = "lblHoriz1"; 
			this.lblHoriz1.Size = new System.Drawing.Size(736, 16); 
			this.lblHoriz1.TabIndex = 8; 
			this.lblHoriz2.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblHoriz2.BackColor = System.Drawing.Color.Magenta; 
			this.lblHoriz2.Location = new System.Drawing.Point(36, 408); 
			this.lblHoriz2.Name = "lblHoriz2"; 
			this.lblHoriz2.Size = new System.Drawing.Size(736, 16); 
			this.lblHoriz2.TabIndex = 9; 
			this.lblR3C1.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblR3C1.BackColor = System.Drawing.Color.Transparent; 
			this.lblR3C1.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0))); 
			this.lblR3C1.ForeColor = System.Drawing.Color.Yellow; 
			this.lblR3C1.Location = new System.Drawing.Point(68, 424); 
			this.lblR3C1.Name = "lblR3C1"; 
			this.lblR3C1.Size = new System.Drawing.Size(216, 176); 
			this.lblR3C1.TabIndex = 10; 
			this.lblR3C1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.lblR3C1.Click += new System.EventHandler(this.lblR3C1_Click); 
			this.lblR3C2.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblR3C2.BackColor = System.Drawing.Color.Transparent; 
			this.lblR3C2.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0))); 
			this.lblR3C2.ForeColor = System.Drawing.Color.Yellow; 
			this.lblR3C2.Location = new System.Drawing.Point(300, 424); 
			this.lblR3C2.Name = "lblR3C2"; 
			this.lblR3C2.Size = new System.Drawing.Size(216, 176); 
			this.lblR3C2.TabIndex = 11; 
			this.lblR3C2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.lblR3C2.Click += new System.EventHandler(this.lblR3C2_Click); 
			this.lblR3C3.Anchor = System.Windows.Forms.AnchorStyles.None; 
			this.lblR3C3.BackColor = System.Drawing.Color.Transparent; 
			this.lblR3C3.Font = new System.Drawing.Font("Comic Sans MS", 114.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0))); 
			this.lblR3C3.ForeColor = System.Drawing.Color.Yellow; 
			this.lblR3C3.Location = new System.Drawing.Point(532, 424); 
			this.lblR3C3.Name = "lblR3C3"; 
			this.lblR3C3.Size = new System.Drawing.Size(216, 176); 
			this.lblR3C3.TabIndex = 12; 
			this.lblR3C3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			this.lblR3C3.Click += new System.EventHandler(this.lblR3C3_Click); 
			this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuFile}); 
			this.mnuFile.Index = 0; 
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuExit, 
																					this.mnuSep, 
																					this.mnuGame, 
																					this.mnuType}); 
			this.mnuFile.Text = "File"; 
			this.mnuExit.Index = 0; 
			this.mnuExit.Text = "Exit"; 
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click); 
			this.mnuSep.Index = 1; 
			this.mnuSep.Text = "-"; 
			this.mnuGame.Index = 2; 
			this.mnuGame.Text = "New Game"; 
			this.mnuGame.Click += new System.EventHandler(this.mnuGame_Click); 
			this.mnuType.Index = 3; 
			this.mnuType.Text = "Switch Game Type"; 
			this.mnuType.Click += new System.EventHandler(this.mnuType_Click); 
			this.pictureBox1.Image = (System.Drawing.Image) (resources.GetObject("pictureBox1.Image")); 
			this.pictureBox1.Location = new System.Drawing.Point(8, 8); 
			this.pictureBox1.Name = "pictureBox1"; 
			this.pictureBox1.Size = new System.Drawing.Size(48, 40); 
			this.pictureBox1.TabIndex = 33; 
			this.pictureBox1.TabStop = false; 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13); 
			this.BackColor = System.Drawing.Color.Black; 
			this.ClientSize = new System.Drawing.Size(810, 643); 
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
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D; 
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon"))); 
			this.MaximizeBox = false; 
			this.Menu = this.mnuMain; 
			this.Name = "frmTwo"; 
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen; 
			this.Text = "Tic Tac Toe to the EXTREME!!"; 
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized; 
			this.ResumeLayout(false); 
		} 
			
		/// <summary>
		/// Setting intTurn to 0 both gives X the first move and lifts the game-over value 3;
		/// colours go back to yellow because checkWin turns winning cells red.
		/// </summary>
		public void clear() { // Clears lbl text for new game 
			intTurn = 0; // Resets turn 
			this.lblR1C1.Text = ""; 
			this.lblR1C2.Text = ""; 
			this.lblR1C3.Text = ""; 
			this.lblR2C1.Text = ""; 
			this.lblR2C2.Text = ""; 
			this.lblR2C3.Text = ""; 
			this.lblR3C1.Text = ""; 
			this.lblR3C2.Text = ""; 
			this.lblR3C3.Text = ""; 
			this.lblR1C1.ForeColor = System.Drawing.Color.Yellow;
			this.lblR1C2.ForeColor = System.Drawing.Color.Yellow;
			this.lblR1C3.ForeColor = System.Drawing.Color.Yellow;
			this.lblR2C1.ForeColor = System.Drawing.Color.Yellow;
			this.lblR2C2.ForeColor = System.Drawing.Color.Yellow;
			this.lblR2C3.ForeColor = System.Drawing.Color.Yellow;
			this.lblR3C1.ForeColor = System.Drawing.Color.Yellow;
			this.lblR3C2.ForeColor = System.Drawing.Color.Yellow;
			this.lblR3C3.ForeColor = System.Drawing.Color.Yellow;
		} 
		 
		/// <summary>
		/// Tests the three columns, then the three rows, then both diagonals in a single else-if
		/// chain, so at most one result is reported per call; the full-board tie test comes last
		/// and runs only when no line is complete. The winner is read from the cell text rather
		/// than from intTurn, because the click handler has already passed the turn on before
		/// calling this method.
		/// </summary>
		public void checkWin() { // Checks for winning conditions in TicTacToe game 
			// A line wins when its three texts are equal, its first cell compares greater than the
			// empty string (so three empty cells do not count as a match), and the game is not
			// frozen at 3. For example, X, X, X down the left column passes, while X, O, X fails
			// on the first comparison.
			if (this.lblR1C1.Text.CompareTo(this.lblR2C1.Text) == 0 && lblR2C1.Text.CompareTo(lblR3C1.Text) == 0 && lblR1C1.Text.CompareTo("") == 1 && intTurn != 3) { // Checks LHS vertical 
				this.lblR1C1.ForeColor = System.Drawing.Color.Red;
				this.lblR2C1.ForeColor = System.Drawing.Color.Red;
				this.lblR3C1.ForeColor = System.Drawing.Color.Red;
				// X sorts after O, so an X line compares as 1 and is reported as Player 1; an O
				// line compares equal, gives 0 and falls through to the Player 2 message.
				if (this.lblR1C1.Text.CompareTo("O") == 1) { 
					// DialogResult.Yes compares equal to the returned button only when Yes was
					// pressed, and then clear restarts the board. Otherwise intTurn becomes 3, so
					// the red line stays visible and no further marks can be placed.
					if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 1 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
						clear(); 
					else 
						intTurn = 3; 
				} else if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 2 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
					clear(); 
				else 
					intTurn = 3; 
			} else if (this.lblR1C2.Text.CompareTo(this.lblR2C2.Text) == 0 && lblR2C2.Text.CompareTo(lblR3C2.Text) == 0 && lblR1C2.Text.CompareTo("") == 1 && intTurn != 3) { // Checks Middle Vertical 
				this.lblR1C2.ForeColor = System.Drawing.Color.Red;
				this.lblR2C2.ForeColor = System.Drawing.Color.Red;
				this.lblR3C2.ForeColor = System.Drawing.Color.Red;
				if (this.lblR1C2.Text.CompareTo("O") == 1) { 
					if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 1 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
						clear(); 
					else 
						intTurn = 3; 
				} else if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 2 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
					clear(); 
				else 
					intTurn = 3; 
			} else if (this.lblR1C3.Text.CompareTo(this.lblR2C3.Text) == 0 && lblR2C3.Text.CompareTo(lblR3C3.Text) == 0 && lblR1C3.Text.CompareTo("") == 1 && intTurn != 3) { // Checks RHS Vertical 
				this.lblR1C3.ForeColor = System.Drawing.Color.Red;
				this.lblR2C3.ForeColor = System.Drawing.Color.Red;
				this.lblR3C3.ForeColor = System.Drawing.Color.Red;
				if (this.lblR1C3.Text.CompareTo("O") == 1) { 
					if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 1 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
						clear(); 
					else 
						intTurn = 3; 
				} else if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 2 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
					clear(); 
				else 
					intTurn = 3; 
			} else if (this.lblR1C1.Text.CompareTo(this.lblR1C2.Text) == 0 && lblR1C2.Text.CompareTo(lblR1C3.Text) == 0 && lblR1C1.Text.CompareTo("") == 1 && intTurn != 3) {  // Check Horizontal 1 
				this.lblR1C1.ForeColor = System.Drawing.Color.Red;
				this.lblR1C2.ForeColor = System.Drawing.Color.Red;
				this.lblR1C3.ForeColor = System.Drawing.Color.Red;
				if (this.lblR1C1.Text.CompareTo("O") == 1) { 
					if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 1 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
						clear(); 
					else 
						intTurn = 3; 
				} else if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 2 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
					clear(); 
				else 
					intTurn = 3; 
			} else if (this.lblR2C1.Text.CompareTo(this.lblR2C2.Text) == 0 && lblR2C2.Text.CompareTo(lblR2C3.Text) == 0 && lblR2C1.Text.CompareTo("") == 1 && intTurn != 3) { // Checks Horizontal 2 
				this.lblR2C1.ForeColor = System.Drawing.Color.Red;
				this.lblR2C2.ForeColor = System.Drawing.Color.Red;
				this.lblR2C3.ForeColor = System.Drawing.Color.Red;
				if (this.lblR2C1.Text.CompareTo("O") == 1) { 
					if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 1 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
						clear(); 
					else 
						intTurn = 3; 
				} else if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 2 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
					clear(); 
				else 
					intTurn = 3; 
			} else if (this.lblR3C1.Text.CompareTo(this.lblR3C2.Text) == 0 && lblR3C2.Text.CompareTo(lblR3C3.Text) == 0 && lblR3C1.Text.CompareTo("") == 1 && intTurn != 3) {  // Checks Horizontal 3 
				this.lblR3C1.ForeColor = System.Drawing.Color.Red;
				this.lblR3C2.ForeColor = System.Drawing.Color.Red;
				this.lblR3C3.ForeColor = System.Drawing.Color.Red;
				if (this.lblR3C1.Text.CompareTo("O") == 1) { 
					if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 1 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
						clear(); 
					else 
						intTurn = 3; 
				} else if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 2 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
					clear(); 
				else 
					intTurn = 3; 
			} else if (this.lblR1C1.Text.CompareTo(this.lblR2C2.Text) == 0 && lblR2C2.Text.CompareTo(lblR3C3.Text) == 0 && lblR1C1.Text.CompareTo("") == 1 && intTurn != 3) {  // Checks Diagonal 1 
				this.lblR1C1.ForeColor = System.Drawing.Color.Red;
				this.lblR2C2.ForeColor = System.Drawing.Color.Red;
				this.lblR3C3.ForeColor = System.Drawing.Color.Red;
				if (this.lblR1C1.Text.CompareTo("O") == 1) { 
					if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 1 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
						clear(); 
					else 
						intTurn = 3; 
				} else if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 2 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
					clear(); 
				else 
					intTurn = 3; 
			} else if (this.lblR1C3.Text.CompareTo(this.lblR2C2.Text) == 0 && lblR2C2.Text.CompareTo(lblR3C1.Text) == 0 && lblR1C3.Text.CompareTo("") == 1 && intTurn != 3) {  // Check Diagonal 2 
				this.lblR1C3.ForeColor = System.Drawing.Color.Red;
				this.lblR2C2.ForeColor = System.Drawing.Color.Red;
				this.lblR3C1.ForeColor = System.Drawing.Color.Red;
				if (this.lblR1C3.Text.CompareTo("O") == 1) { 
					if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 1 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
						clear(); 
					else 
						intTurn = 3; 
				} else if ((DialogResult.Yes).CompareTo(MessageBox.Show("Player 2 Wins.  Would you like to play again?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
					clear(); 
				else 
					intTurn = 3; 
			} else if (this.lblR1C1.Text.CompareTo("") == 1 && this.lblR1C2.Text.CompareTo("") == 1 && this.lblR1C3.Text.CompareTo("") == 1 && this.lblR2C1.Text.CompareTo("") == 1 && this.lblR2C2.Text.CompareTo("") == 1 && this.lblR2C3.Text.CompareTo("") == 1 && lblR3C1.Text.CompareTo("") == 1 && lblR3C2.Text.CompareTo("") == 1 && lblR3C3.Text.CompareTo("") == 1 && intTurn != 3) { // check to see if there is a cats game.  Only gets here if one has not already been won 
				if ((DialogResult.Yes).CompareTo(MessageBox.Show("CATS GAME!! Would you like to play again and try not to get a tie?", "Restart Match?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == 0) 
					clear(); 
				else 
					intTurn = 3; 
			} 
		} 
		 
		/// <summary>
		/// Places the current player's mark in the top-left cell; the other eight handlers repeat
		/// the same steps for their own cells.
		/// </summary>
		private void lblR1C1_Click(object sender, System.EventArgs e) { 
			// Only an empty cell accepts a mark, so clicking a filled cell neither overwrites it
			// nor passes the turn.
			if(this.lblR1C1.Text.CompareTo("") == 0) { 
				// With intTurn at 3, neither branch runs, the cell stays empty and checkWin finds
				// nothing, which is how a declined rematch freezes the board.
				if(this.intTurn == 0) { 
					this.lblR1C1.Text = "X"; 
					this.intTurn = 1; 
				} else if(this.intTurn == 1) { 
					this.lblR1C1.Text = "O"; 
					this.intTurn = 0; 
				} 
				// Called after the turn is passed on, so when Yes is chosen in its dialog, clear's
				// reset of intTurn to 0 is the last write and this handler does not overwrite it.
				checkWin(); 
			} 
		} 
		 
		/// <summary>
		/// Same steps as lblR1C1_Click, for the middle-left cell.
		/// </summary>
		private void lblR2C1_Click(object sender, System.EventArgs e) { 
			if(this.lblR2C1.Text.CompareTo("") == 0) { 
				if(this.intTurn == 0) { 
					this.lblR2C1.Text = "X"; 
					this.intTurn = 1; 
				} else if(this.intTurn == 1) { 
					this.lblR2C1.Text = "O"; 
					this.intTurn = 0; 
				} 
				checkWin(); 
			} 
		} 
		 
		/// <summary>
		/// Same steps as lblR1C1_Click, for the bottom-left cell.
		/// </summary>
		private void lblR3C1_Click(object sender, System.EventArgs e) { 
			if(this.lblR3C1.Text.CompareTo("") == 0) { 
				if(this.intTurn == 0) { 
					this.lblR3C1.Text = "X"; 
					this.intTurn = 1; 
				} else if(this.intTurn == 1) { 
					this.lblR3C1.Text = "O"; 
					this.intTurn = 0; 
				} 
				checkWin(); 
			} 
		} 
		 
		/// <summary>
		/// Same steps as lblR1C1_Click, for the top-middle cell.
		/// </summary>
		private void lblR1C2_Click(object sender, System.EventArgs e) { 
			if(this.lblR1C2.Text.CompareTo("") == 0) { 
				if(this.intTurn == 0) { 
					this.lblR1C2.Text = "X"; 
					this.intTurn = 1; 
				} else if(this.intTurn == 1) { 
					this.lblR1C2.Text = "O"; 
					this.intTurn = 0; 
				} 
				checkWin(); 
			} 
		} 
		 
		/// <summary>
		/// Same steps as lblR1C1_Click, for the centre cell, which is part of four of the eight
		/// winning lines.
		/// </summary>
		private void lblR2C2_Click(object sender, System.EventArgs e) { 
			if(this.lblR2C2.Text.CompareTo("") == 0) { 
				if(this.intTurn == 0) { 
					this.lblR2C2.Text = "X"; 
					this.intTurn = 1; 
				} else if(this.intTurn == 1) { 
					this.lblR2C2.Text = "O"; 
					this.intTurn = 0; 
				} 
				checkWin(); 
			} 
		} 
		 
		/// <summary>
		/// Same steps as lblR1C1_Click, for the bottom-middle cell.
		/// </summary>
		private void lblR3C2_Click(object sender, System.EventArgs e) { 
			if(this.lblR3C2.Text.CompareTo("") == 0) { 
				if(this.intTurn == 0) { 
					this.lblR3C2.Text = "X"; 
					this.intTurn = 1; 
				} else if(this.intTurn == 1) { 
					this.lblR3C2.Text = "O"; 
					this.intTurn = 0; 
				} 
				checkWin(); 
			} 
		} 
		 
		
		/// <summary>
		/// Same steps as lblR1C1_Click, for the top-right cell.
		/// </summary>
		private void lblR1C3_Click(object sender, System.EventArgs e) { 
			if(lblR1C3.Text.CompareTo("") == 0) { 
				if(this.intTurn == 0) { 
					this.lblR1C3.Text = "X"; 
					this.intTurn = 1; 
				} else if(this.intTurn == 1) { 
					this.lblR1C3.Text = "O"; 
					this.intTurn = 0; 
				} 
				checkWin(); 
			} 
		} 

		/// <summary>
		/// Same steps as lblR1C1_Click, for the middle-right cell.
		/// </summary>
		private void lblR2C3_Click(object sender, System.EventArgs e) { 
			if(this.lblR2C3.Text.CompareTo("") == 0) { 
				if(this.intTurn == 0) { 
					this.lblR2C3.Text = "X"; 
					this.intTurn = 1; 
				} else if(this.intTurn == 1) { 
					this.lblR2C3.Text = "O"; 
					this.intTurn = 0; 
				} 
				checkWin(); 
			} 
		}		
		 
		/// <summary>
		/// Same steps as lblR1C1_Click, for the bottom-right cell.
		/// </summary>
		private void lblR3C3_Click(object sender, System.EventArgs e) { 
			if(this.lblR3C3.Text.CompareTo("") == 0) { 
				if(this.intTurn == 0) { 
					this.lblR3C3.Text = "X"; 
					this.intTurn = 1; 
				} else if(this.intTurn == 1) { 
					this.lblR3C3.Text = "O"; 
					this.intTurn = 0; 
				} 
				checkWin(); 
			} 
		} 

		/// <summary>
		/// Application.Exit closes every open form and ends the message loop started in Main; with
		/// the control box turned off, this menu item is the window's own way to quit.
		/// </summary>
		private void mnuExit_Click(object sender, System.EventArgs e) { 
			Application.Exit(); 
		} 
		 
		/// <summary>
		/// Starts a fresh board at any point, including after a declined rematch left intTurn at 3.
		/// </summary>
		private void mnuGame_Click(object sender, System.EventArgs e) { 
			clear(); 
		} 
		 
		/// <summary>
		/// The form is hidden rather than closed, so it stays alive as the form passed to
		/// Application.Run and the program keeps running while the new window is shown.
		/// </summary>
		private void mnuType_Click(object sender, System.EventArgs e) {
			new frmSwitch().Show(); 
			this.Hide(); 
		} 
	} 
} 

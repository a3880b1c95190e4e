/*
 * Drives frmOne, frmTwo and frmSwitch through their own controls. Squares are found by control
 * name, clicks are raised through the protected OnClick, and boards are read back as
 * nine-character strings. Answer replies to any message box by polling from a timer on the same UI
 * thread, so a test can check the game-over text and choose Yes or No. Dispose removes every open
 * form after each test, so hidden boards and choosers from one test don't show up in the next.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ticTacToe;
using Xunit;

// The forms and their message boxes share one UI thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TicTacToe.Tests
{
	public class BoardTests : IDisposable
	{
		/// <summary>
		/// Index order is row by row: 0 is top-left, 4 the center, 8 bottom-right; Lay, Board and
		/// Red all follow it.
		/// </summary>
		static readonly string[] Squares = { "lblR1C1", "lblR1C2", "lblR1C3", "lblR2C1", "lblR2C2", "lblR2C3", "lblR3C1", "lblR3C2", "lblR3C3" };

		public void Dispose()
		{
			// ToArray takes a snapshot first, so disposing forms can't change the collection being
			// looped over.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				form.Dispose();
		}

		/// <summary>
		/// Looks the label up by Name among the form's top-level controls, so squares must sit
		/// directly on the form.
		/// </summary>
		static Label Square(Form form, int i) => (Label)form.Controls[Squares[i]];

		/// <summary>Clicks square i (0 to 8, row by row) as the user would.</summary>
		static void Click(Form form, int i) =>
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Square(form, i), new object[] { EventArgs.Empty });

		/// <summary>
		/// Single throws if the item is missing or duplicated, so a renamed menu entry fails the
		/// test here.
		/// </summary>
		static MenuItem FileMenu(Form form, string text) => form.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "File").MenuItems.Cast<MenuItem>().Single(m => m.Text == text);

		/// <summary>Lays marks on the board, row by row; '.' leaves a square empty.</summary>
		static void Lay(Form form, string marks)
		{
			// marks needs nine characters; "X.......O" puts X top-left and O bottom-right.
			for (int i = 0; i < 9; i++)
				Square(form, i).Text = marks[i] == '.' ? "" : marks[i].ToString();
		}

		/// <summary>
		/// Inverse of Lay: an empty square reads '.', so a cleared board is ".........".
		/// </summary>
		static string Board(Form form) => string.Concat(Enumerable.Range(0, 9).Select(i => Square(form, i).Text == "" ? "." : Square(form, i).Text));

		/// <summary>
		/// Gives "rrr......" for a top-row win.
		/// </summary>
		static string Red(Form form) => string.Concat(Enumerable.Range(0, 9).Select(i => Square(form, i).ForeColor == Color.Red ? "r" : "."));

		/// <summary>
		/// Runs the action and answers the message box that it opens; returns that box's message,
		/// or null when none opened.
		/// </summary>
		static string Answer(DialogResult answer, Action action)
		{
			string message = null;
			// This Timer ticks on the UI thread's message loop, which the box's ShowDialog keeps
			// running while action is blocked, so the tick can reach the box.
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					// The message box is the only modal form these tests open.
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
					if (box == null)
						return;
					timer.Stop();
					message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					// Setting DialogResult ends the box's ShowDialog with that answer.
					box.DialogResult = answer;
				};
				timer.Start();
				// If no box opens, message stays null and leaving the using block disposes the
				// timer.
				action();
			}
			return message;
		}

		[Fact]
		public void ComputerAnswersTheFirstMoveWithOneO()
		{
			frmOne form = new frmOne();
			Assert.Null(Answer(DialogResult.No, () => Click(form, 4)));
			string board = Board(form);
			Assert.Equal('X', board[4]);
			Assert.Equal(1, board.Count(c => c == 'O'));
			Assert.Equal(7, board.Count(c => c == '.'));
		}

		[Fact]
		public void ComputerCompletesItsLineBeforeBlockingAndBlocksOtherwise()
		{
			frmOne form = new frmOne();
			Lay(form, "O.XO.X...");
			// O could win at 6 or block X's column at 8; the expected board shows it wins.
			Assert.StartsWith("Computer Wins.", Answer(DialogResult.No, () => Click(form, 7)));
			Assert.Equal("O.XO.XOX.", Board(form));
			Assert.Equal("r..r..r..", Red(form));

			form = new frmOne();
			// X at 0 and 1 threatens 2, so the computer blocks there.
			Lay(form, "X.......O");
			Assert.Null(Answer(DialogResult.No, () => Click(form, 1)));
			Assert.Equal("XXO.....O", Board(form));
		}

		[Fact]
		public void PlayerWinTurnsTheLineRedAndNoFreezesTheBoard()
		{
			frmOne form = new frmOne();
			Lay(form, "XX.OO....");
			Assert.StartsWith("Player Wins.", Answer(DialogResult.No, () => Click(form, 2)));
			Assert.Equal("XXXOO....", Board(form));
			Assert.Equal("rrr......", Red(form));
			// After No, a click opens no box and leaves the board as it was.
			Assert.Null(Answer(DialogResult.No, () => Click(form, 8)));
			Assert.Equal("XXXOO....", Board(form));
		}

		[Fact]
		public void CatsGameOnAFullBoardAndYesClearsIt()
		{
			frmOne form = new frmOne();
			Lay(form, "XOXXOOOX.");
			// Yes clears the board and play resumes with X.
			Assert.StartsWith("CATS GAME!!", Answer(DialogResult.Yes, () => Click(form, 8)));
			Assert.Equal(".........", Board(form));
			Click(form, 0);
			Assert.Equal('X', Board(form)[0]);
		}

		[Fact]
		public void NewGameClearsAFrozenBoardAndPlaysAgain()
		{
			frmOne one = new frmOne();
			Lay(one, "XX.OO....");
			Answer(DialogResult.No, () => Click(one, 2));
			FileMenu(one, "New Game").PerformClick();
			Assert.Equal(".........", Board(one));
			Assert.Equal(".........", Red(one));
			Click(one, 4);
			Assert.Equal(7, Board(one).Count(c => c == '.'));

			frmTwo two = new frmTwo();
			foreach (int i in new[] { 0, 3, 1, 4 })
				Click(two, i);
			Answer(DialogResult.No, () => Click(two, 2));
			FileMenu(two, "New Game").PerformClick();
			Assert.Equal(".........", Board(two));
			Click(two, 8);
			Assert.Equal("........X", Board(two));
		}

		[Fact]
		public void TwoPlayersAlternateAndAnOccupiedSquareKeepsItsMarkAndTheTurn()
		{
			frmTwo form = new frmTwo();
			Click(form, 0);
			// The second click on 0 keeps the X and the turn, so 4 gets O.
			Click(form, 0);
			Click(form, 4);
			Click(form, 8);
			Assert.Equal("X...O...X", Board(form));
		}

		[Fact]
		public void TwoPlayerWinsAndCatsGame()
		{
			frmTwo form = new frmTwo();
			foreach (int i in new[] { 0, 3, 1, 4 })
				Click(form, i);
			Assert.StartsWith("Player 1 Wins.", Answer(DialogResult.No, () => Click(form, 2)));
			Assert.Equal("rrr......", Red(form));
			Click(form, 8);
			Assert.Equal("XXXOO....", Board(form));

			form = new frmTwo();
			// X0 O3 X1 O4 X8, then O at 5 completes the middle row.
			foreach (int i in new[] { 0, 3, 1, 4, 8 })
				Click(form, i);
			Assert.StartsWith("Player 2 Wins.", Answer(DialogResult.Yes, () => Click(form, 5)));
			Assert.Equal(".........", Board(form));

			form = new frmTwo();
			// Ends with X at 0,2,3,7,8 and O at 1,4,5,6: no line.
			foreach (int i in new[] { 0, 1, 2, 4, 3, 5, 7, 6 })
				Click(form, i);
			Assert.StartsWith("CATS GAME!!", Answer(DialogResult.No, () => Click(form, 8)));
		}

		[Fact]
		public void SwitchGameTypeGoesToTheOtherBoardAndBack()
		{
			frmOne one = new frmOne();
			one.Show();
			FileMenu(one, "Switch Game Type").PerformClick();
			Assert.False(one.Visible);
			frmSwitch chooser = Application.OpenForms.OfType<frmSwitch>().Single();
			((Button)chooser.Controls["btnTwo"]).PerformClick();
			Assert.DoesNotContain(chooser, Application.OpenForms.Cast<Form>());
			frmTwo two = Application.OpenForms.OfType<frmTwo>().Single();
			Assert.True(two.Visible);
			Click(two, 0);
			Assert.Equal("X........", Board(two));

			FileMenu(two, "Switch Game Type").PerformClick();
			Assert.False(two.Visible);
			((Button)Application.OpenForms.OfType<frmSwitch>().Single().Controls["btnOne"]).PerformClick();
			Assert.Empty(Application.OpenForms.OfType<frmSwitch>());
			// The first frmOne is only hidden, so the new board is found by excluding it.
			frmOne back = Application.OpenForms.OfType<frmOne>().Single(f => f != one);
			Assert.True(back.Visible);
			Click(back, 4);
			Assert.Equal('X', Board(back)[4]);
		}
	}
}

/*
 * Maps a mouse position on the terminals form to the device box and terminal box drawn there,
 * reporting the result through three ref integers. ElaboraSelezione first sets all three outputs
 * to -1. It then tests the point against a fixed layout of pixel rectangles. When the point is
 * inside a device's outer rectangle and EsisteDevice confirms that device, it sets Device and
 * ordDevice. It then checks the smaller terminal rectangles inside that device to set Terminale.
 * The layout of the central-unit box depends on currimpianto.TipoCentrale, and the other device
 * grids are tested whatever its value.
 */
using myLib;
using System.Windows.Forms;
using static Centrale5.Living_Centrale;

namespace Centrale5
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Returns through ref parameters: Device is the kind of box that was hit (0 or 3 for the
        /// central unit, 1 for the two-column grid, 2 for the five-column grid), ordDevice is that
        /// box's position within its kind, and Terminale is the terminal slot under the point. All
        /// bounds are inclusive, and the tests are separate ifs, not else-if. The outer rectangles
        /// written here do not overlap, so at most one device block can match. If a new rectangle
        /// overlaps an existing one, the block written later wins, because it overwrites the
        /// outputs.
        /// </summary>
        private void ElaboraSelezione(int X, int Y, ref int Device, ref int ordDevice, ref int Terminale)
        {
            // The outputs are reset before any test, so a point outside every rectangle returns -1
            // for all three. A point on a device whose EsisteDevice check fails also returns -1
            // for all three. A point inside a device but between terminal boxes returns the device
            // with Terminale still -1, and callers must handle that mixed result.
            Device = -1;
            ordDevice = -1;
            Terminale = -1;
            // The central-unit box for TipoCentrale 0 spans X 20..200 and Y 5..114. The wider
            // layout for TipoCentrale 1 is tested at the end of the method. The two TipoCentrale
            // values exclude each other, so only one of these two blocks can fire.
            if (X >= 20 && X <= 200 && Y >= 5 && Y <= 114 && currimpianto.TipoCentrale == 0)
			{
				// The rectangle counts only when EsisteDevice(0) is true. Otherwise the outputs
				// stay at -1 even though the point lies inside the drawn area.
				if (EsisteDevice(0))
				{
					Device = 0;
					ordDevice = 0;
					// The first three terminal boxes report 11, 12 and 13, not a run continuing
					// from 0. Boxes 0..4 follow to their right, all in the band Y 88..113. For
					// example, X=100, Y=95 falls in 85..102 and gives Terminale 0. X=100, Y=60
					// stays -1 because it is above the band.
					if (X >= 22 && X <= 36 && Y >= 88 && Y <= 113)
					{
						Terminale = 11;
					}
					if (X >= 43 && X <= 58 && Y >= 88 && Y <= 113)
					{
						Terminale = 12;
					}
					if (X >= 64 && X <= 80 && Y >= 88 && Y <= 113)
					{
						Terminale = 13;
					}
					// The five numbered boxes are about 17..19 px wide with 2..4 px gaps, so a
					// click in a gap such as X=104 leaves Terminale at -1.
					if (X >= 85 && X <= 102 && Y >= 88 && Y <= 113)
					{
						Terminale = 0;
					}
					if (X >= 106 && X <= 124 && Y >= 88 && Y <= 113)
					{
						Terminale = 1;
					}
					if (X >= 128 && X <= 146 && Y >= 88 && Y <= 113)
					{
						Terminale = 2;
					}
					if (X >= 150 && X <= 168 && Y >= 88 && Y <= 113)
					{
						Terminale = 3;
					}
					if (X >= 172 && X <= 190 && Y >= 88 && Y <= 113)
					{
						Terminale = 4;
					}
				}
			}
			// This grid has two columns: the left box spans X 45..180 and the right box spans X
			// 237..367. Each row is 107 px tall, and rows start every 121 px (203, 324, 445, ...
			// 1050). ordDevice counts left then right along each row: row 1 gives 0 and 1, row 2
			// gives 2 and 3, and so on.
			if (X >= 45 && X <= 180 && Y >= 203 && Y <= 310)
			{
				// For every literal ordDevice in this grid, the EsisteDevice index equals
				// ordDevice plus 41, running from 41 to 55. For example, 42 pairs with ordDevice 1
				// and 55 pairs with ordDevice 14.
				if (EsisteDevice(41))
				{
					Device = 1;
					ordDevice = 0;
					// Each box in this grid has two terminals stacked at the same X, 15 px wide.
					// Terminal 0 lies from the row top +28 to +48, and terminal 1 from +53 to +73.
					// For row 1, whose top is 203, that gives Y 231..251 and 256..276.
					if (X >= 50 && X <= 65 && Y >= 231 && Y <= 251)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 256 && Y <= 276)
					{
						Terminale = 1;
					}
				}
			}
			// In the right column the terminal strip sits at X 238..251, just inside the box's
			// left edge at 237. For example, X=240, Y=260 gives Device 1, ordDevice 1 and
			// Terminale 1, provided EsisteDevice(42) is true.
			if (X >= 237 && X <= 367 && Y >= 203 && Y <= 310)
			{
				if (EsisteDevice(42))
				{
					Device = 1;
					ordDevice = 1;
					if (X >= 238 && X <= 251 && Y >= 231 && Y <= 251)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 256 && Y <= 276)
					{
						Terminale = 1;
					}
				}
			}
			// This is the second row, 121 px below the first. The terminal bands move by the same
			// amount, to 352..372 and 377..397.
			if (X >= 45 && X <= 180 && Y >= 324 && Y <= 431)
			{
				if (EsisteDevice(43))
				{
					Device = 1;
					ordDevice = 2;
					if (X >= 50 && X <= 65 && Y >= 352 && Y <= 372)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 377 && Y <= 397)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 324 && Y <= 431)
			{
				if (EsisteDevice(44))
				{
					Device = 1;
					ordDevice = 3;
					if (X >= 238 && X <= 251 && Y >= 352 && Y <= 372)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 377 && Y <= 397)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 45 && X <= 180 && Y >= 445 && Y <= 552)
			{
				if (EsisteDevice(45))
				{
					Device = 1;
					ordDevice = 4;
					if (X >= 50 && X <= 65 && Y >= 473 && Y <= 493)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 498 && Y <= 518)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 445 && Y <= 552)
			{
				if (EsisteDevice(46))
				{
					Device = 1;
					ordDevice = 5;
					if (X >= 238 && X <= 251 && Y >= 473 && Y <= 493)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 498 && Y <= 518)
					{
						Terminale = 1;
					}
				}
			}
			// This is row 4. The boxes and terminal offsets follow the same 121 px step, so a new
			// row can be derived by adding 121 to every Y bound of the row above.
			if (X >= 45 && X <= 180 && Y >= 566 && Y <= 673)
			{
				if (EsisteDevice(47))
				{
					Device = 1;
					ordDevice = 6;
					if (X >= 50 && X <= 65 && Y >= 594 && Y <= 614)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 619 && Y <= 639)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 566 && Y <= 673)
			{
				if (EsisteDevice(48))
				{
					Device = 1;
					ordDevice = 7;
					if (X >= 238 && X <= 251 && Y >= 594 && Y <= 614)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 619 && Y <= 639)
					{
						Terminale = 1;
					}
				}
			}
			// This is row 5 (Y 687..794), covering ordDevice 8 on the left and 9 on the right.
			if (X >= 45 && X <= 180 && Y >= 687 && Y <= 794)
			{
				if (EsisteDevice(49))
				{
					Device = 1;
					ordDevice = 8;
					if (X >= 50 && X <= 65 && Y >= 715 && Y <= 735)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 740 && Y <= 760)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 687 && Y <= 794)
			{
				if (EsisteDevice(50))
				{
					Device = 1;
					ordDevice = 9;
					if (X >= 238 && X <= 251 && Y >= 715 && Y <= 735)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 740 && Y <= 760)
					{
						Terminale = 1;
					}
				}
			}
			// In this row the left box takes its ordDevice from the shared constant N_TTX rather
			// than a literal. The right box uses 11 and EsisteDevice(52).
			if (X >= 45 && X <= 180 && Y >= 808 && Y <= 915)
			{
				if (EsisteDevice(51))
				{
					Device = 1;
					ordDevice = N_TTX;
					if (X >= 50 && X <= 65 && Y >= 836 && Y <= 856)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 861 && Y <= 881)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 808 && Y <= 915)
			{
				if (EsisteDevice(52))
				{
					Device = 1;
					ordDevice = 11;
					if (X >= 238 && X <= 251 && Y >= 836 && Y <= 856)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 861 && Y <= 881)
					{
						Terminale = 1;
					}
				}
			}
			// This is row 7 (Y 929..1036), covering ordDevice 12 on the left and 13 on the right.
			if (X >= 45 && X <= 180 && Y >= 929 && Y <= 1036)
			{
				if (EsisteDevice(53))
				{
					Device = 1;
					ordDevice = 12;
					if (X >= 50 && X <= 65 && Y >= 957 && Y <= 977)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 982 && Y <= 1002)
					{
						Terminale = 1;
					}
				}
			}
			if (X >= 237 && X <= 367 && Y >= 929 && Y <= 1036)
			{
				if (EsisteDevice(54))
				{
					Device = 1;
					ordDevice = 13;
					if (X >= 238 && X <= 251 && Y >= 957 && Y <= 977)
					{
						Terminale = 0;
					}
					if (X >= 238 && X <= 251 && Y >= 982 && Y <= 1002)
					{
						Terminale = 1;
					}
				}
			}
			// The last row of this grid has only a left box, so points in X 237..367 at this
			// height match nothing and return -1.
			if (X >= 45 && X <= 180 && Y >= 1050 && Y <= 1157)
			{
				if (EsisteDevice(55))
				{
					Device = 1;
					ordDevice = 14;
					if (X >= 50 && X <= 65 && Y >= 1078 && Y <= 1098)
					{
						Terminale = 0;
					}
					if (X >= 50 && X <= 65 && Y >= 1103 && Y <= 1123)
					{
						Terminale = 1;
					}
				}
			}
			// This grid has five columns, each 100 px wide, starting every 112 px at X 377, 489,
			// 601, 713 and 825. ordDevice runs left to right and then row by row. This first row
			// ends at Y 73, and its lower Y bound is the constant N_TTX rather than a literal.
			// Later rows are 63 px tall (150..213, 290..353, ...) and start every 140 px.
			if (X >= 377 && X <= 477 && Y >= N_TTX && Y <= 73)
			{
				// For the literal indices in this grid, the EsisteDevice argument is ordDevice
				// plus 1. Here index 1 pairs with ordDevice 0.
				if (EsisteDevice(1))
				{
					Device = 2;
					ordDevice = 0;
					// Each box holds five terminal slots, each 17 px wide, at a 20 px pitch
					// starting at the box's left edge. In this row they fill the band Y 48..71.
					// For example, X=420, Y=60 falls in 417..433 and gives Terminale 2. X=395
					// lands in the 394..396 gap and leaves Terminale at -1.
					if (X >= 377 && X <= 393 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// This is the second column: every X bound is the first column's plus 112, both for
			// the box and for its five terminal slots.
			if (X >= 489 && X <= 589 && Y >= N_TTX && Y <= 73)
			{
				if (EsisteDevice(2))
				{
					Device = 2;
					ordDevice = 1;
					if (X >= 489 && X <= 505 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// This is the third column, X 601..701, with ordDevice 2 and EsisteDevice(3).
			if (X >= 601 && X <= 701 && Y >= N_TTX && Y <= 73)
			{
				if (EsisteDevice(3))
				{
					Device = 2;
					ordDevice = 2;
					if (X >= 601 && X <= 617 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// This is the fourth column, X 713..813, with ordDevice 3 and EsisteDevice(4).
			if (X >= 713 && X <= 813 && Y >= N_TTX && Y <= 73)
			{
				if (EsisteDevice(4))
				{
					Device = 2;
					ordDevice = 3;
					if (X >= 713 && X <= 729 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// This is the fifth and last column, X 825..925. Points between 926 and the form's
			// edge match no box in this grid.
			if (X >= 825 && X <= 925 && Y >= N_TTX && Y <= 73)
			{
				if (EsisteDevice(5))
				{
					Device = 2;
					ordDevice = 4;
					if (X >= 825 && X <= 841 && Y >= 48 && Y <= 71)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 48 && Y <= 71)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 48 && Y <= 71)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 48 && Y <= 71)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 48 && Y <= 71)
					{
						Terminale = 4;
					}
				}
			}
			// This is row 2, Y 150..213, with terminals at Y 188..211, which is the box top +38 to
			// +61. For example, X=400, Y=200 gives Device 2, ordDevice 5 and Terminale 1
			// (397..413), provided EsisteDevice(6) is true.
			if (X >= 377 && X <= 477 && Y >= 150 && Y <= 213)
			{
				if (EsisteDevice(6))
				{
					Device = 2;
					ordDevice = 5;
					if (X >= 377 && X <= 393 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 150 && Y <= 213)
			{
				if (EsisteDevice(7))
				{
					Device = 2;
					ordDevice = 6;
					if (X >= 489 && X <= 505 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 150 && Y <= 213)
			{
				if (EsisteDevice(8))
				{
					Device = 2;
					ordDevice = 7;
					if (X >= 601 && X <= 617 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 150 && Y <= 213)
			{
				if (EsisteDevice(9))
				{
					Device = 2;
					ordDevice = 8;
					if (X >= 713 && X <= 729 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			// The existence check for this box uses the constant N_TTX as its index, while the
			// boxes around it use literals.
			if (X >= 825 && X <= 925 && Y >= 150 && Y <= 213)
			{
				if (EsisteDevice(N_TTX))
				{
					Device = 2;
					ordDevice = 9;
					if (X >= 825 && X <= 841 && Y >= 188 && Y <= 211)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 188 && Y <= 211)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 188 && Y <= 211)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 188 && Y <= 211)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 188 && Y <= 211)
					{
						Terminale = 4;
					}
				}
			}
			// This is row 3 (Y 290..353). Its first box takes ordDevice from N_TTX and checks
			// EsisteDevice(11).
			if (X >= 377 && X <= 477 && Y >= 290 && Y <= 353)
			{
				if (EsisteDevice(11))
				{
					Device = 2;
					ordDevice = N_TTX;
					if (X >= 377 && X <= 393 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 290 && Y <= 353)
			{
				if (EsisteDevice(12))
				{
					Device = 2;
					ordDevice = 11;
					if (X >= 489 && X <= 505 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 290 && Y <= 353)
			{
				if (EsisteDevice(13))
				{
					Device = 2;
					ordDevice = 12;
					if (X >= 601 && X <= 617 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 290 && Y <= 353)
			{
				if (EsisteDevice(14))
				{
					Device = 2;
					ordDevice = 13;
					if (X >= 713 && X <= 729 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 290 && Y <= 353)
			{
				// This box checks existence with the constant MAX_NUM_TTX and reports the literal
				// ordDevice 14.
				if (EsisteDevice(MAX_NUM_TTX))
				{
					Device = 2;
					ordDevice = 14;
					if (X >= 825 && X <= 841 && Y >= 328 && Y <= 351)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 328 && Y <= 351)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 328 && Y <= 351)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 328 && Y <= 351)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 328 && Y <= 351)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 377 && X <= 477 && Y >= 430 && Y <= 493)
			{
				// This is row 4 (Y 430..493, terminals 468..491). Its first box checks
				// EsisteDevice(16) and reports ordDevice as the constant MAX_NUM_TTX.
				if (EsisteDevice(16))
				{
					Device = 2;
					ordDevice = MAX_NUM_TTX;
					if (X >= 377 && X <= 393 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 430 && Y <= 493)
			{
				if (EsisteDevice(17))
				{
					Device = 2;
					ordDevice = 16;
					if (X >= 489 && X <= 505 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 430 && Y <= 493)
			{
				if (EsisteDevice(18))
				{
					Device = 2;
					ordDevice = 17;
					if (X >= 601 && X <= 617 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 430 && Y <= 493)
			{
				if (EsisteDevice(19))
				{
					Device = 2;
					ordDevice = 18;
					if (X >= 713 && X <= 729 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 430 && Y <= 493)
			{
				if (EsisteDevice(20))
				{
					Device = 2;
					ordDevice = 19;
					if (X >= 825 && X <= 841 && Y >= 468 && Y <= 491)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 468 && Y <= 491)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 468 && Y <= 491)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 468 && Y <= 491)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 468 && Y <= 491)
					{
						Terminale = 4;
					}
				}
			}
			// This is row 5 (Y 570..633, terminals 608..631), covering EsisteDevice 21..25 with
			// ordDevice 20..24.
			if (X >= 377 && X <= 477 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(21))
				{
					Device = 2;
					ordDevice = 20;
					if (X >= 377 && X <= 393 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(22))
				{
					Device = 2;
					ordDevice = 21;
					if (X >= 489 && X <= 505 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(23))
				{
					Device = 2;
					ordDevice = 22;
					if (X >= 601 && X <= 617 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(24))
				{
					Device = 2;
					ordDevice = 23;
					if (X >= 713 && X <= 729 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 570 && Y <= 633)
			{
				if (EsisteDevice(25))
				{
					Device = 2;
					ordDevice = 24;
					if (X >= 825 && X <= 841 && Y >= 608 && Y <= 631)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 608 && Y <= 631)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 608 && Y <= 631)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 608 && Y <= 631)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 608 && Y <= 631)
					{
						Terminale = 4;
					}
				}
			}
			// This is row 6 (Y 710..773, terminals 748..771), covering EsisteDevice 26..30 with
			// ordDevice 25..29.
			if (X >= 377 && X <= 477 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(26))
				{
					Device = 2;
					ordDevice = 25;
					if (X >= 377 && X <= 393 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(27))
				{
					Device = 2;
					ordDevice = 26;
					if (X >= 489 && X <= 505 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(28))
				{
					Device = 2;
					ordDevice = 27;
					if (X >= 601 && X <= 617 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(29))
				{
					Device = 2;
					ordDevice = 28;
					if (X >= 713 && X <= 729 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 710 && Y <= 773)
			{
				if (EsisteDevice(30))
				{
					Device = 2;
					ordDevice = 29;
					if (X >= 825 && X <= 841 && Y >= 748 && Y <= 771)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 748 && Y <= 771)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 748 && Y <= 771)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 748 && Y <= 771)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 748 && Y <= 771)
					{
						Terminale = 4;
					}
				}
			}
			// This is row 7 (Y 850..913, terminals 888..911), covering EsisteDevice 31..35 with
			// ordDevice 30..34.
			if (X >= 377 && X <= 477 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(31))
				{
					Device = 2;
					ordDevice = 30;
					if (X >= 377 && X <= 393 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(32))
				{
					Device = 2;
					ordDevice = 31;
					if (X >= 489 && X <= 505 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(33))
				{
					Device = 2;
					ordDevice = 32;
					if (X >= 601 && X <= 617 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(34))
				{
					Device = 2;
					ordDevice = 33;
					if (X >= 713 && X <= 729 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 850 && Y <= 913)
			{
				if (EsisteDevice(35))
				{
					Device = 2;
					ordDevice = 34;
					if (X >= 825 && X <= 841 && Y >= 888 && Y <= 911)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 888 && Y <= 911)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 888 && Y <= 911)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 888 && Y <= 911)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 888 && Y <= 911)
					{
						Terminale = 4;
					}
				}
			}
			// This is row 8 and the last row of the grid (Y 990..1053, terminals 1028..1051).
			// Below Y 1053 in X 377..925 nothing matches.
			if (X >= 377 && X <= 477 && Y >= 990 && Y <= 1053)
			{
				if (EsisteDevice(36))
				{
					Device = 2;
					ordDevice = 35;
					if (X >= 377 && X <= 393 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 397 && X <= 413 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 417 && X <= 433 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 437 && X <= 453 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 457 && X <= 473 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 489 && X <= 589 && Y >= 990 && Y <= 1053)
			{
				if (EsisteDevice(37))
				{
					Device = 2;
					ordDevice = 36;
					if (X >= 489 && X <= 505 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 509 && X <= 525 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 529 && X <= 545 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 549 && X <= 565 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 569 && X <= 585 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 601 && X <= 701 && Y >= 990 && Y <= 1053)
			{
				if (EsisteDevice(38))
				{
					Device = 2;
					ordDevice = 37;
					if (X >= 601 && X <= 617 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 621 && X <= 637 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 641 && X <= 657 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 661 && X <= 677 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 681 && X <= 697 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 713 && X <= 813 && Y >= 990 && Y <= 1053)
			{
				if (EsisteDevice(39))
				{
					Device = 2;
					ordDevice = 38;
					if (X >= 713 && X <= 729 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 733 && X <= 749 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 753 && X <= 769 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 773 && X <= 789 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 793 && X <= 809 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			if (X >= 825 && X <= 925 && Y >= 990 && Y <= 1053)
			{
				// The final box checks existence with the constant MAX_NUM_EXPANDER as its index
				// and reports ordDevice 39.
				if (EsisteDevice(MAX_NUM_EXPANDER))
				{
					Device = 2;
					ordDevice = 39;
					if (X >= 825 && X <= 841 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 0;
					}
					if (X >= 845 && X <= 861 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 1;
					}
					if (X >= 865 && X <= 881 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 2;
					}
					if (X >= 885 && X <= 901 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 3;
					}
					if (X >= 905 && X <= 921 && Y >= 1028 && Y <= 1051)
					{
						Terminale = 4;
					}
				}
			}
			// This is the central-unit box for TipoCentrale 1. It is wider than the TipoCentrale 0
			// version (X 20..295, Y 13..110) and reports Device 3 instead of 0. It still checks
			// EsisteDevice(0) and reports ordDevice 0. It lies above and left of both grids, so it
			// cannot collide with them.
			if (X >= 20 && X <= 295 && Y >= 13 && Y <= 110 && currimpianto.TipoCentrale == 1)
			{
				if (EsisteDevice(0))
				{
					Device = 3;
					ordDevice = 0;
					// The first three boxes use the same bounds and numbering (11, 12, 13) as the
					// TipoCentrale 0 layout. The enclosing test limits Y to 13..110, so only
					// points in that band reach them.
					if (X >= 22 && X <= 36 && Y >= 88 && Y <= 113)
					{
						Terminale = 11;
					}
					if (X >= 43 && X <= 58 && Y >= 88 && Y <= 113)
					{
						Terminale = 12;
					}
					if (X >= 64 && X <= 80 && Y >= 88 && Y <= 113)
					{
						Terminale = 13;
					}
					// This layout has ten numbered terminals, 0..9, instead of five. Each is 20 px
					// wide at a 21 px pitch from X 85, in the band Y 85..110. For example, X=200,
					// Y=100 falls in 190..209 and gives Terminale 5. X=105 sits in the 1 px gap
					// and leaves Terminale at -1.
					if (X >= 85 && X <= 104 && Y >= 85 && Y <= 110)
					{
						Terminale = 0;
					}
					if (X >= 106 && X <= 125 && Y >= 85 && Y <= 110)
					{
						Terminale = 1;
					}
					if (X >= 127 && X <= 146 && Y >= 85 && Y <= 110)
					{
						Terminale = 2;
					}
					if (X >= 148 && X <= 167 && Y >= 85 && Y <= 110)
					{
						Terminale = 3;
					}
					if (X >= 169 && X <= 188 && Y >= 85 && Y <= 110)
					{
						Terminale = 4;
					}
					if (X >= 190 && X <= 209 && Y >= 85 && Y <= 110)
					{
						Terminale = 5;
					}
					if (X >= 211 && X <= 230 && Y >= 85 && Y <= 110)
					{
						Terminale = 6;
					}
					if (X >= 232 && X <= 251 && Y >= 85 && Y <= 110)
					{
						Terminale = 7;
					}
					if (X >= 253 && X <= 272 && Y >= 85 && Y <= 110)
					{
						Terminale = 8;
					}
					if (X >= 274 && X <= 293 && Y >= 85 && Y <= 110)
					{
						Terminale = 9;
					}
				}
			}
		}
	}
}

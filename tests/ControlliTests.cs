/*
 * Checks that the Display control, given "12.5" and five digits, right-aligns the number and shows
 * only the first five of its ten digit controls.
 */
using System.Windows.Forms;
using Xunit;

namespace IxraVex.Tests
{
    public class ControlliTests
    {
        [Fact]
        public void DisplayMostraIlNumeroDaDestraConIlPunto()
        {
            var d = new Talmenex.Display.Display { Numero = "12.5", NDigit = 5 };
            d.RefreshDisplay();

            // "12.5" padded to "  12.5": 5, 2 (marked), 1 and two blanks take Digit1..Digit5.
            Assert.Equal("  12.5", d.Numero);
            for (int i = 1; i <= 10; i++)
                Assert.Equal(i <= 5, d.Controls.Find("Digit" + i, false)[0].Visible);
        }
    }
}

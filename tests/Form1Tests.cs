using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using viergewinnt;
using Xunit;

public class Form1Tests
{
    static Form1 Spiel()
    {
        var spiel = new Form1();
        spiel.Show();
        return spiel;
    }

    static Button Knopf(Form1 spiel, int spalte)
    {
        return (Button)typeof(Form1).GetField("cmd_" + spalte, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(spiel);
    }

    // Clicks the columns in turn. MessageBox.Show blocks until its box is closed, so a timer closes
    // every box and keeps its text (under Mono the box is a form in Application.OpenForms).
    static List<string> Spiele(Form1 spiel, string spalten)
    {
        var meldungen = new List<string>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != spiel).ToList())
            {
                meldungen.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        };
        timer.Start();
        foreach (char spalte in spalten)
        {
            Knopf(spiel, spalte - '0').PerformClick();
        }
        timer.Stop();
        return meldungen;
    }

    [Fact]
    public void Start_EmptyBoardSevenButtonsYellowFirst()
    {
        using (var spiel = Spiel())
        {
            Assert.All(spiel.feld.Cast<int>(), zelle => Assert.Equal(0, zelle));
            Assert.All(Enumerable.Range(1, 7), i => Assert.True(Knopf(spiel, i).Visible));
            Assert.Equal(1, spiel.spieler);
        }
    }

    [Fact]
    public void Drop_StacksAndDrawsDiscsAndPassesTheTurn()
    {
        using (var spiel = Spiel())
        {
            Spiele(spiel, "33");
            Assert.Equal(1, spiel.feld[0, 3]);
            Assert.Equal(2, spiel.feld[1, 3]);
            Assert.Equal(1, spiel.spieler);
            // A repaint of the board, as after the window was covered, still shows both discs.
            var spielfeld = (Control)typeof(Form1).GetField("spielfeld", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(spiel);
            var bild = new Bitmap(spielfeld.Width, spielfeld.Height);
            spielfeld.DrawToBitmap(bild, new Rectangle(0, 0, bild.Width, bild.Height));
            Assert.Equal(Color.Yellow.ToArgb(), bild.GetPixel(175, 405).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), bild.GetPixel(175, 335).ToArgb());
        }
    }

    [Fact]
    public void FullColumn_HidesOnlyItsButton()
    {
        using (var spiel = Spiel())
        {
            Spiele(spiel, "555555");
            Assert.False(Knopf(spiel, 5).Visible);
            Assert.All(new[] { 1, 2, 3, 4, 6, 7 }, i => Assert.True(Knopf(spiel, i).Visible));
        }
    }

    [Fact]
    public void Win_ShowsSiegAndHidesAllButtons()
    {
        using (var spiel = Spiel())
        {
            Assert.Equal(new[] { "Sieg" }, Spiele(spiel, "1212121"));
            Assert.All(Enumerable.Range(1, 7), i => Assert.False(Knopf(spiel, i).Visible));
        }
    }

    [Theory]
    [InlineData("2233554", true)]      // horizontal, last disc in the middle: right and left scans add up
    [InlineData("12233434414", true)]  // rising diagonal, last disc on top
    [InlineData("76655454474", true)]  // falling diagonal, last disc on top, reaching column 7
    [InlineData("121212", false)]      // three in a column
    [InlineData("1122445", false)]     // four yellow in a row with a gap in column 3
    public void Gewonnen_Rules(string spalten, bool sieg)
    {
        using (var spiel = Spiel())
        {
            Assert.Equal(sieg, Spiele(spiel, spalten).Contains("Sieg"));
        }
    }
}

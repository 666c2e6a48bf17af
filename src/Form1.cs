/*
 * Runs a two-player four-in-a-row game on a form. Each of the seven column buttons calls zug with
 * its column number. zug drops the current player's stone into the lowest free cell of that
 * column, paints it onto the bitmap shown by the picture box, and asks gewonnen whether that cell
 * completes a line of four. The board array and the current player are state that zug changes on
 * every click, and the constructor must run first so the bitmap exists before anything draws into
 * it. After a win all buttons are hidden, and a column's button disappears once its top row is
 * filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace viergewinnt
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Indexed [row, column], with row 0 at the bottom and row 5 at the top; zug only uses
        /// columns 1 to 7, so column 0 stays 0 and never matches a player during the line checks.
        /// </summary>
        public int[,] feld = new int[6, 8];
        /// <summary>
        /// Holds 1 or 2 and is flipped at the end of every zug call, including the call that wins.
        /// </summary>
        public int spieler;
        //Farbe für Spieler 1 gelb
        SolidBrush gelb = new SolidBrush(System.Drawing.Color.Yellow);
        //Farbe für Spieler 2 rot
        SolidBrush rot = new SolidBrush(System.Drawing.Color.Red);

        public Form1()
        {
            InitializeComponent();
            //die Scheiben werden in ein Bild gezeichnet, das die PictureBox bei jedem Neuzeichnen zeigt
            spielfeld.Image = new Bitmap(spielfeld.Width, spielfeld.Height);
            //beim Start soll Spieler 1 zuerst ziehen
            spieler = 1;
            //das ganze Spielfeld wird mit 0 (keiner ist hier gewesen) initialisiert
            for(int y=0;y<6;y++)
            {
                // Only columns 0 to 6 are set here; column 7 keeps the zero that every new int
                // array starts with, so all cells begin empty either way.
                for(int x=0;x<7;x++)
                {
                    feld[y,x] = 0;
                }
            }
        }

        private void cmd_1_Click(object sender, EventArgs e)
        {
            // Buttons cmd_1 to cmd_7 pass column numbers 1 to 7, which also give the drawing x
            // position (i - 1) * 70 in zug.
            zug(1);
        }
        //muss bei jedem Click von cmd_x das gleiche machen, kann man in einer Prodecure zusammenfassen
        private void zug(int i)
        {
            //zeichnet in das Bild der PictureBox
            Graphics g = Graphics.FromImage(spielfeld.Image);
            //do-while steuerung
            int y = 0;
            //beim ersten Mal abbrechen variable
            bool exit = false;

            // Scans the column from the bottom row upward and stops at the first empty cell; after
            // the loop y is one above the filled row, so an empty column ends with y = 1.
            do
            {
                //wenn die Zelle leer ist, kommt die Markierung der Spieler rein
                //leere Zelle hat ein feld[x,y] mit 0
                if (feld[y, i] == 0)
                {
                    //markiert das Spielfeld mit dem Spieler
                    feld[y, i] = spieler;
                    //abbrech-Variablen setzen
                    exit = true;
                    // The disc's top edge is 370 - 70 * y pixels, so row 0 is drawn at 370 near
                    // the bottom of the 440-pixel box and row 5 at 20.
                    if (spieler == 1)
                    {
                        //Color-Diskette gelb fuer Gelb
                        g.FillEllipse(gelb, (i - 1) * 70, (5 * 70 + 20) - 70 * y, 70, 70);
                    }
                    else
                    {
                        //Color-Diskette rot fuer Rot
                        g.FillEllipse(rot, (i - 1) * 70, (5 * 70 + 20) - 70 * y, 70, 70);
                    }

                }
                y++;
            } while (exit == false);
            g.Dispose();
            // Drawing into the Image alone does not refresh the screen, so Invalidate makes the
            // picture box repaint with the new disc.
            spielfeld.Invalidate();
            // y - 1 is the row that just received the stone.
            if (gewonnen(y - 1, i) == true )
            {
                MessageBox.Show("Sieg");
                // With every button hidden, no further zug call can happen, which ends the game.
                cmd_1.Visible = false;
                cmd_2.Visible = false;
                cmd_3.Visible = false;
                cmd_4.Visible = false;
                cmd_5.Visible = false;
                cmd_6.Visible = false;
                cmd_7.Visible = false;
            }
            switch (i)
            {
                case 1: 
                    { 
                        // y equal to 6 means the stone landed in row 5, the top; hiding the button
                        // stops a later click from letting the scan in zug step past row 5 and
                        // index outside the array.
                        if(y==6)
                        {
                            cmd_1.Visible = false;
                        }
                        break;
                    }
                case 2: { if (y == 6) { cmd_2.Visible = false; } break; }
                case 3: { if (y == 6) { cmd_3.Visible = false; } break; }
                case 4: { if (y == 6) { cmd_4.Visible = false; } break; }
                case 5: { if (y == 6) { cmd_5.Visible = false; } break; }
                case 6: { if (y == 6) { cmd_6.Visible = false; } break; }
                case 7: { if (y == 6) { cmd_7.Visible = false; } break; }
            }
            if(spieler == 1)
            {
                spieler = 2;
            }
            else
            {
                spieler = 1;
            }
        }

        private void cmd_2_Click(object sender, EventArgs e)
        {
            zug(2);
        }

        private void cmd_3_Click(object sender, EventArgs e)
        {
            zug(3);
        }

        private void cmd_4_Click(object sender, EventArgs e)
        {
            zug(4);
        }

        private void cmd_5_Click(object sender, EventArgs e)
        {
            zug(5);
        }

        private void cmd_6_Click(object sender, EventArgs e)
        {
            zug(6);
        }

        private void cmd_7_Click(object sender, EventArgs e)
        {
            zug(7);
        }

        private bool gewonnen(int y, int x)
        {
            // This local takes the owner of the new stone and hides the field of the same name, so
            // every check compares against the stone just placed.
            int spieler = feld[y, x];
            int counter;
            int zeile;
            bool abbruch = false;
            bool gewonnen = false;
            //brauche x, y-Koordinaten x textbox dreht sich um 90 grad!
            //1. Senkrecht nach unten
            zeile = y;
            counter = 0;
            // A vertical four needs rows y down to y - 3, so a stone below row 3 cannot finish
            // one; for y = 3 the loop checks rows 3, 2, 1 and 0.
            if(zeile < 3)
            {
                abbruch = true;
            }
            // Every loop here stops at 4 matches, so counter never exceeds 4 and each test below
            // checks for exactly 4.
            while(abbruch == false && counter < 4)
            {
                if(feld[zeile,x] == spieler)
                {
                    zeile--;
                    counter++;
                }
                else
                {
                    abbruch = true;
                }
            }
            if(counter == 4)
            {
                gewonnen = true;
            }
            //2. Waagerecht nach rechts
            zeile = y;
            int spalte = x;
            counter = 0;
            abbruch = false;
            // The rightward count includes the new stone itself, and the leftward loop starts at x
            // - 1 without resetting counter, so both halves add up to one run length. Example:
            // stones in columns 2 to 5 with the new one in 4; rightward counts columns 4 and 5
            // (2), leftward adds 3 and 2, reaching 4.
            while(abbruch == false && counter < 4 && spalte < 8)
            {
                if(feld[zeile,spalte] == spieler)
                {
                    spalte++;
                    counter++;
                }
                else
                {
                    abbruch = true;
                }
            }
            if(counter == 4)
            {
                gewonnen = true;
            }
            //3. waagerecht nach links
            spalte = x-1;
            // If the rightward half already reached 4, the counter < 4 condition keeps this loop
            // from running.
            abbruch = false;
            while(abbruch == false && counter < 4 && spalte > -1)
            {
                if(feld[zeile,spalte] == spieler)
                {
                    spalte--;
                    counter++;
                }
                else
                {
                    abbruch = true;
                }
            }
            if (counter == 4)
            {
                gewonnen = true;
            }
            //4. ansteigend nach rechts
            zeile = y;
            // Steps right and up together; the paired loop from (y - 1, x - 1) continues the same
            // counter down and left, so the diagonal through the new stone is counted as one run.
            spalte = x;
            counter = 0;
            abbruch = false;
            while(abbruch == false && counter < 4 && spalte < 8 && zeile < 6 )
            {
                if(feld[zeile,spalte] == spieler)
                {
                    spalte++;
                    zeile++;
                    counter++;
                }
                else
                {
                    abbruch = true;
                }
            }
            if (counter == 4)
            {
                gewonnen = true;
            }
            //5. ansteigend nach links
            zeile = y - 1;
            spalte = x - 1;
            abbruch = false;
            while(abbruch == false && counter < 4 && spalte > -1 && zeile > -1)
            {
                    if(feld[zeile,spalte] == spieler)
                    {
                        spalte--;
                        zeile--;
                        counter++;
                    }
                    else
                    {
                        abbruch = true;
                    }
            }
            if (counter == 4)
            {
                gewonnen = true;
            }
            //6. abfallend nach rechts
            zeile = y;
            // Steps left and up; the paired loop from (y - 1, x + 1) walks right and down on the
            // same line and keeps adding to the same counter.
            spalte = x;
            counter = 0;
            abbruch = false;
            while(abbruch == false && counter < 4 && spalte > -1 && zeile < 6)
            {
                if(feld[zeile,spalte] == spieler)
                {
                    spalte--;
                    zeile++;
                    counter++;
                }
                else
                {
                    abbruch = true;
                }
            }
            if(counter == 4)
            {
                gewonnen = true;
            }
            //7. nach links abfallend
            zeile = y - 1;
            spalte = x + 1;
            abbruch = false;
            while(abbruch == false && counter < 4 && spalte < 8 && zeile > -1)
            {
                if(feld[zeile,spalte] == spieler)
                {
                    spalte++;
                    zeile--;
                    counter++;
                }
                else
                {
                    abbruch = true;
                }
            }
            if(counter == 4)
            {
                gewonnen = true;
            }
            // True if any of the vertical, horizontal or two diagonal counts reached 4 through the
            // placed stone.
            return gewonnen;
        }
    }
}

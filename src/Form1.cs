/*
 * Gives audio feedback while typing: each character the rich text box receives through its
 * KeyPress event is matched against a fixed chain of cases, and on a match a WAV file under the
 * relative Sounds folder is played. Playback uses PlaySync, so the UI thread waits for each clip
 * to end before the keystroke is finished and the next one is handled. Closing the form plays one
 * more clip before the normal close processing continues. Sound players are created on each use,
 * and the handlers share no state.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace BlindSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the form through InitializeComponent, which creates the rich text box and
        /// subscribes richTextBox1_KeyPress, Form1_KeyPress and Form1_Load; none of the sound
        /// handling works until that wiring has run.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        //this runs when form is closed
        protected override void OnClosed(EventArgs e)
        {
            // Create a new instance of the Sound Player class as variable sound
            SoundPlayer sound = new SoundPlayer("Sounds/endnote.wav");

            // Play the sound
            sound.PlaySync();

            // Because PlaySync blocks until the end note finishes, base.OnClosed and any Closed
            // event subscribers run only after the clip. If Sounds/endnote.wav cannot be found or
            // is not a valid wave file, PlaySync throws here and base.OnClosed is not reached.
            base.OnClosed(e);
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the typed character to one clip through an else-if chain. Every condition tests a
        /// different character, so at most one clip plays per keystroke, and branch order only
        /// affects how many tests run. e.Handled is never set, so once the clip ends the character
        /// is still passed on to the text box as usual. Characters with no case, such as '_', '`'
        /// or a tab, play nothing and are typed silently.
        /// </summary>
        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //special keys
            if (e.KeyChar == '\\')
            {
                // Each branch builds a fresh SoundPlayer from a relative path under Sounds and
                // plays it synchronously. A missing or invalid file makes PlaySync throw inside
                // the key handler, and nothing here catches it.
                SoundPlayer sound = new SoundPlayer("Sounds/backslash.wav");
                // PlaySync returns only when the clip is over, so a fast typist's next keystroke
                // waits in the message queue until then.
                sound.PlaySync();
            }
            else if (e.KeyChar == ' ')
            {
                // The space bar arrives as ' ' and gets its own clip rather than falling through
                // silently.
                SoundPlayer sound = new SoundPlayer("Sounds/space.wav");
                sound.PlaySync();
            }

            //letters
            else if (e.KeyChar.ToString() == "a" || e.KeyChar.ToString() == "A")
            {
                // Letters are compared as one-character strings against both cases, so 'a' and 'A'
                // share a.wav. The comparison is exact, so an accented letter such as 'é' matches
                // no case.
                SoundPlayer sound = new SoundPlayer("Sounds/a.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "b" || e.KeyChar.ToString() == "B")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/b.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "c" || e.KeyChar.ToString() == "C")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/c.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "d" || e.KeyChar.ToString() == "D")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/d.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "e" || e.KeyChar.ToString() == "E")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/e.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "f" || e.KeyChar.ToString() == "F")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/f.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "g" || e.KeyChar.ToString() == "G")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/g.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "h" || e.KeyChar.ToString() == "H")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/h.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "i" || e.KeyChar.ToString() == "I")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/i.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "j" || e.KeyChar.ToString() == "J")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/j.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "k" || e.KeyChar.ToString() == "K")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/k.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "l" || e.KeyChar.ToString() == "L")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/l.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "m" || e.KeyChar.ToString() == "M")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/m.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "n" || e.KeyChar.ToString() == "N")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/n.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "o" || e.KeyChar.ToString() == "O")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/o.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "p" || e.KeyChar.ToString() == "P")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/p.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "q" || e.KeyChar.ToString() == "Q")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/q.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "r" || e.KeyChar.ToString() == "R")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/r.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "s" || e.KeyChar.ToString() == "S")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/s.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "t" || e.KeyChar.ToString() == "T")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/t.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "u" || e.KeyChar.ToString() == "U")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/u.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "v" || e.KeyChar.ToString() == "V")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/v.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "w" || e.KeyChar.ToString() == "W")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/w.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "x" || e.KeyChar.ToString() == "X")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/x.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "y" || e.KeyChar.ToString() == "Y")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/y.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar.ToString() == "z" || e.KeyChar.ToString() == "Z")
            {
                // 'z' is the last letter case; with the 25 before it, the chain covers all 26
                // Latin letters in both cases.
                SoundPlayer sound = new SoundPlayer("Sounds/z.wav");
                sound.PlaySync();

            }
            else if (e.KeyChar == '=')
            {
                // '=' is tested as a char rather than as a string like the letters; for a single
                // character both styles give the same result.
                SoundPlayer sound = new SoundPlayer("Sounds/equals.wav");
                sound.PlaySync();
            }

            //single charcode keys
            else if (e.KeyChar == 3)
            {
                // The value 3 is the control character produced when Ctrl+C is typed, C being the
                // third letter. This clip therefore marks a copy keystroke rather than a printable
                // character.
                SoundPlayer sound = new SoundPlayer("Sounds/copy.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == 22)
            {
                // Likewise 22 comes from Ctrl+V, V being the 22nd letter of the alphabet.
                SoundPlayer sound = new SoundPlayer("Sounds/paste.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == 1)
            {
                // 1 comes from Ctrl+A, A being the first letter; here it is announced as select
                // all.
                SoundPlayer sound = new SoundPlayer("Sounds/selectall.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == 24)
            {
                // 24 comes from Ctrl+X, X being the 24th letter; here it is announced as cut.
                SoundPlayer sound = new SoundPlayer("Sounds/cut.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == 26)
            {
                // 26 comes from Ctrl+Z, Z being the 26th letter; here it is announced as undo.
                SoundPlayer sound = new SoundPlayer("Sounds/undo.wav");
                sound.PlaySync();
            }


            //single charcode keys
            else if (e.KeyChar == '~')
            {
                // From here, each printable symbol, plus Escape, Backspace and Enter, is matched
                // as a char literal to its own named clip. Shifted digit symbols such as '!' are
                // different characters from the digits, so they are caught here and not in the
                // number cases.
                SoundPlayer sound = new SoundPlayer("Sounds/tilda.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '|')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/bar.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '[')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/leftsquare.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == ']')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/rightsquare.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '<')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/lessthan.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '>')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/greaterthan.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '?')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/question.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == 27)
            {
                // Escape arrives in KeyPress as character 27, the ASCII escape code, since it has
                // no printable form.
                SoundPlayer sound = new SoundPlayer("Sounds/escape.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '!')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/exclaim.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '"')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/doublequote.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '#')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/hash.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '\'')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/singlequote.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '@')
            {
                // '@' plays emailat.wav; as with every symbol here, the clip file name is fixed in
                // code, and renaming a file under Sounds silences that key.
                SoundPlayer sound = new SoundPlayer("Sounds/emailat.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '$')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/dollar.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '%')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/percent.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '&')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/andsign.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '^')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/circumflexaccent.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '£')
            {
                // '£' is compared as a single char, so it only matches when the keyboard layout
                // delivers that exact character.
                SoundPlayer sound = new SoundPlayer("Sounds/pounds.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '(')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/leftparen.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == ')')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/rightparen.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '*')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/asterisk.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '+')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/plus.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == ',')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/comma.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '.')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/period.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '/')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/slash.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '-')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/minus.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == ';')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/semicolon.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == ':')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/colon.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '{')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/leftcb.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '}')
            {
                SoundPlayer sound = new SoundPlayer("Sounds/rightcb.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == 8)
            {
                // Backspace arrives as character 8, the ASCII backspace code, so deleting text is
                // announced as well as typing it.
                SoundPlayer sound = new SoundPlayer("Sounds/backspace.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar == '\r')
            {
                // Enter arrives in KeyPress as the single character '\r', not as a two-character
                // line break, so one char test is enough.
                SoundPlayer sound = new SoundPlayer("Sounds/enter.wav");
                sound.PlaySync();
            }

            //numbers
            else if (e.KeyChar.ToString() == "1")
            {
                // Digits are compared as one-character strings like the letters. They come last in
                // the chain, so a digit keystroke first passes every earlier test; for example,
                // '1' is checked against all letters, control codes and symbols before matching
                // here.
                SoundPlayer sound = new SoundPlayer("Sounds/1.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "2")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/2.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "3")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/3.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "4")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/4.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "5")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/5.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "6")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/6.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "7")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/7.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "8")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/8.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "9")
            {
                SoundPlayer sound = new SoundPlayer("Sounds/9.wav");
                sound.PlaySync();
            }
            else if (e.KeyChar.ToString() == "0")
            {
                // '0' is the final case. Any character not matched by this point leaves the
                // handler without playing a sound, and it still reaches the text box unchanged.
                SoundPlayer sound = new SoundPlayer("Sounds/0.wav");
                sound.PlaySync();
            }

        }
    }
}

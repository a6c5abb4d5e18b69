/*
 * Runs a hangman game on a Windows CE form. A random word from LstJeu is shown as its first letter
 * followed by blanks, and each typed letter either reveals its positions or adds a gallows piece.
 * All drawing goes through the shared graphic field, with coordinates given as fractions of SizeX
 * and SizeY. The input panel's EnabledChanged handler sets these to the area above the on-screen
 * keyboard when it is shown, and to the whole form otherwise. The error count erreur drives
 * afficherPendu, which draws pieces cumulatively and shows the loss box on the sixth error.
 * Winning, losing with a retry and the New Game menu all reset erreur, redraw the starting figure
 * and call afficherMot for the next word.
 */
namespace TestGDI_
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.WindowsCE.Forms;
    using SmartPendu;

    /// <summary>
    /// Fenetre principale du pendu
    /// </summary>
    public partial class FenetrePrincipale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the word lists by calling CreerLstAI and then CreerLstJZ. If either throws, the
        /// panel is disabled, which makes its EnabledChanged handler redraw at full form size, and
        /// the stack trace is shown.
        /// </summary>
        private void CreerLstMots()
        {
            try
            {
                this.CreerLstAI();
                this.CreerLstJZ();
            }
            catch (Exception ex)
            {
                this.inputPanel1.Enabled = false;
                System.Windows.Forms.MessageBox.Show("Une erreur est survenue au cours de la lecture ! " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Next has an exclusive upper bound, so max must be the last valid index of LstJeu: with
        /// max = 9 the index is 0 to 9.
        /// </summary>
        public string ChoisirMot()
        {
            Random aleatoire = new Random();
            return this.LstJeu[aleatoire.Next(0, this.max + 1)];
        }

        /// <summary>
        /// A letter already listed as wrong only shows a warning. A letter in the word reveals
        /// every position it holds. Any other letter is added to the error list and counted through
        /// afficherPendu.
        /// </summary>
        private void Form1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char lettre = e.KeyChar;
            // Enter, Backspace and the other control keys are not letters.
            if (char.IsControl(lettre))
            {
                return;
            }
            // lbl_errors always starts with "Erreur(s) :" from afficherMot, so parties[1] is the
            // space-separated list of wrong letters typed since then.
            string[] parties = lbl_errors.Text.Split(':');

            // A letter guessed right earlier isn't in this list, so typing it again goes to the
            // next branch and rewrites the same positions without counting an error.
            if (parties[1].Contains(lettre))
            {
                // The panel is switched off around the box and back on after it. Each change runs
                // inputPanel1_EnabledChanged, which resizes and redraws the drawing area.
                inputPanel1.Enabled = false;
                System.Windows.Forms.MessageBox.Show("Vous vous êtes déjà trompé avec cette lettre !");
                inputPanel1.Enabled = true;
            }
            else if (motAleatoire.Contains(lettre))
            {
                // Matching is exact, so a typed letter must have the same case as the word.
                for (int i = 0; i < motAleatoire.Length; i++)
                {
                    if ((motAleatoire[i] == lettre))
                    {
                        // lbl_mot holds each letter followed by a space, so letter i sits at index
                        // i * 2. For "arbre" shown as "a _ _ _ _ ", typing r at i = 1 keeps "a ",
                        // drops index 2 and keeps the rest from index 3, giving "a r _ _ _ "; i =
                        // 3 then fills the second r.
                        string debut = lbl_mot.Text.Substring(0, i * 2);

                        string fin = lbl_mot.Text.Substring(i * 2 + 1, lbl_mot.Text.Length - i * 2 - 1);

                        lbl_mot.Text = debut + lettre + fin;
                    }
                }
                // Hyphens are shown from the start, so the word is complete once no underscore is
                // left.
                if (!lbl_mot.Text.Contains('_'))
                {
                    inputPanel1.Enabled = false;

                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Vous avez trouvé le mot !" + "\n Recommencer ?", "Gagné !", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    inputPanel1.Enabled = true;
                    if (dr == DialogResult.Yes)
                    {
                        // Yes starts a new game at once: the area is cleared, the yellow figure is
                        // redrawn from a fresh Graphics, erreur is reset and a new word is chosen.
                        this.graphic.Clear(System.Drawing.Color.SteelBlue);
                        // Recréation des PENS
                        Pen bonhomme = new Pen(Color.Yellow, 1);
                        SolidBrush remplissage = new SolidBrush(Color.Yellow);

                        graphic.Dispose();
                        graphic = CreateGraphics();
                        // Dessin d'une personne
                        Rectangle tete = new Rectangle(Convert.ToInt32(0.06 * SizeX), Convert.ToInt32(0.06 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.12 * SizeY));

                        // Every coordinate is a fraction of SizeX or SizeY rounded by
                        // Convert.ToInt32. With SizeX = 240 the head starts at x = 14 (0.06 × 240
                        // = 14.4) and is 29 wide (28.8 rounded). The eight lines that follow
                        // radiate from the head's centre at (0.12, 0.12).
                        graphic.DrawEllipse(bonhomme, tete);
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.06 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.01 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.164 * SizeX), Convert.ToInt32(0.076 * SizeY), Convert.ToInt32(0.194 * SizeX), Convert.ToInt32(0.036 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.18 * SizeX), Convert.ToInt32(0.12 * SizeY), Convert.ToInt32(0.23 * SizeX), Convert.ToInt32(0.12 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.164 * SizeX), Convert.ToInt32(0.164 * SizeY), Convert.ToInt32(0.2 * SizeX), Convert.ToInt32(0.2 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.18 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.23 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.082 * SizeX), Convert.ToInt32(0.166 * SizeY), Convert.ToInt32(0.05 * SizeX), Convert.ToInt32(0.21 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.06 * SizeX), Convert.ToInt32(0.12 * SizeY), Convert.ToInt32(0.01 * SizeX), Convert.ToInt32(0.12 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.076 * SizeX), Convert.ToInt32(0.076 * SizeY), Convert.ToInt32(0.036 * SizeX), Convert.ToInt32(0.03 * SizeY));
                        graphic.FillEllipse(remplissage, tete);
                        erreur = 0;
                        afficherMot();
                    }
                    else
                    {
                        // No closes the form, which runs FenetrePrincipale_Closing and ends the
                        // application.
                        this.Close();
                    }
                }
            }
            else
            {
                // A wrong letter is appended after a space. erreur goes up by one inside
                // afficherPendu, which draws the next piece.
                lbl_errors.Text = lbl_errors.Text + " " + lettre;
                afficherPendu(erreur, true);
            }
        }

        /// <summary>
        /// Clears the error list, picks a word and writes it into lbl_mot as two characters per
        /// letter. The first letter is shown and each other letter appears as "_ ", or "- " for a
        /// hyphen. For "pas-de" the label becomes "p _ _ - _ _ ".
        /// </summary>
        private void afficherMot()
        {
            lbl_errors.Text = "Erreur(s) :";
            this.motAleatoire = ChoisirMot();
            // i runs from Length down to 1, so Length - i walks positions 0 to Length - 1. The
            // first pass replaces the old label text instead of appending to it. An empty word
            // skips the loop and leaves lbl_mot as it was.
            for (int i = this.motAleatoire.Length; i != 0; i--)
            {
                if (i == this.motAleatoire.Length)
                {
                    this.lbl_mot.Text = this.motAleatoire[0] + " ";
                }
                else
                {
                    if (this.motAleatoire[this.motAleatoire.Length - i] == '-')
                    {
                        this.lbl_mot.Text = lbl_mot.Text + "- ";
                    }
                    else
                    {
                        this.lbl_mot.Text = lbl_mot.Text + "_ ";
                    }
                }
            }
        }

        /// <summary>
        /// Méthode d'affichage du pendu.
        /// </summary>
        /// <param name="err">Nombre d'erreurs.</param>
        /// <param name="increment">Augmentation des erreurs.</param>
        private void afficherPendu(int err, bool increment)
        {
            // Définition des stylos
            Pen erreurs = new Pen(Color.Red, 1);
            Pen pendu = new Pen(Color.Brown, 4);
            Pen corps = new Pen(Color.DarkSalmon, 2);
            // With increment, the shared erreur goes up and that count is drawn. Without it, err
            // is drawn as passed and erreur is untouched, so a caller can redraw a state without
            // counting a new error.
            if (increment)
            {
                erreur++;
                err = erreur;
            }
            // Si 6 erreurs, on dessine le pendu et on affiche le message.
            if (err >= 6)
            {
                // The hanged figure starts where the rope drawn at err >= 5 ends: its head spans y
                // 0.26 to 0.312 around x = 0.70.
                Rectangle tetePendu = new Rectangle(Convert.ToInt32(0.674 * SizeX), Convert.ToInt32(0.26 * SizeY), Convert.ToInt32(0.052 * SizeX), Convert.ToInt32(0.052 * SizeY));
                graphic.DrawEllipse(corps, tetePendu);

                Rectangle tronc = new Rectangle(Convert.ToInt32(0.68 * SizeX), Convert.ToInt32(0.312 * SizeY), Convert.ToInt32(0.04 * SizeX), Convert.ToInt32(0.088 * SizeY));
                graphic.DrawEllipse(corps, tronc);
                graphic.DrawLine(corps, Convert.ToInt32(0.718 * SizeX), Convert.ToInt32(0.336 * SizeY), Convert.ToInt32(0.74 * SizeX), Convert.ToInt32(0.4 * SizeY));
                graphic.DrawLine(corps, Convert.ToInt32(0.682 * SizeX), Convert.ToInt32(0.336 * SizeY), Convert.ToInt32(0.66 * SizeX), Convert.ToInt32(0.4 * SizeY));
                graphic.DrawLine(corps, Convert.ToInt32(0.708 * SizeX), Convert.ToInt32(0.396 * SizeY), Convert.ToInt32(0.74 * SizeX), Convert.ToInt32(0.48 * SizeY));
                graphic.DrawLine(corps, Convert.ToInt32(0.692 * SizeX), Convert.ToInt32(0.396 * SizeY), Convert.ToInt32(0.66 * SizeX), Convert.ToInt32(0.48 * SizeY));
                graphic.DrawString("-_-", new Font("Arial", 6, FontStyle.Regular),
                new SolidBrush(Color.DarkSalmon), 0.68f * SizeX, 0.268f * SizeY);

                // On affiche la boite avec le mot
                if (!VisibleBox)
                {
                    // VisibleBox is set before the panel is disabled, so any call that reaches
                    // here again before the player answers draws the gallows without opening a
                    // second box.
                    this.VisibleBox = true;
                    inputPanel1.Enabled = false;
                    // Si on reessaye, alors on "Reset" le bonhomme et on réinitialise l'erreur.
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Vous êtes pendus ! Le mot à trouver était " + this.motAleatoire.ToUpper() + "\n Recommencer ?", "Perdu !", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    if (dr == DialogResult.Yes)
                    {
                        // The panel is re-enabled first, which runs inputPanel1_EnabledChanged and
                        // resizes the area. The new game is then drawn as in Form1_KeyPress.
                        inputPanel1.Enabled = true;
                        this.graphic.Clear(System.Drawing.Color.SteelBlue);
                        // Recréation des PENS
                        Pen bonhomme = new Pen(Color.Yellow, 1);
                        SolidBrush remplissage = new SolidBrush(Color.Yellow);

                        graphic.Dispose();
                        graphic = CreateGraphics();
                        // Dessin d'une personne
                        Rectangle tete = new Rectangle(Convert.ToInt32(0.06 * SizeX), Convert.ToInt32(0.06 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.12 * SizeY));

                        graphic.DrawEllipse(bonhomme, tete);
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.06 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.01 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.164 * SizeX), Convert.ToInt32(0.076 * SizeY), Convert.ToInt32(0.194 * SizeX), Convert.ToInt32(0.036 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.18 * SizeX), Convert.ToInt32(0.12 * SizeY), Convert.ToInt32(0.23 * SizeX), Convert.ToInt32(0.12 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.164 * SizeX), Convert.ToInt32(0.164 * SizeY), Convert.ToInt32(0.2 * SizeX), Convert.ToInt32(0.2 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.18 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.23 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.082 * SizeX), Convert.ToInt32(0.166 * SizeY), Convert.ToInt32(0.05 * SizeX), Convert.ToInt32(0.21 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.06 * SizeX), Convert.ToInt32(0.12 * SizeY), Convert.ToInt32(0.01 * SizeX), Convert.ToInt32(0.12 * SizeY));
                        graphic.DrawLine(bonhomme, Convert.ToInt32(0.076 * SizeX), Convert.ToInt32(0.076 * SizeY), Convert.ToInt32(0.036 * SizeX), Convert.ToInt32(0.03 * SizeY));
                        graphic.FillEllipse(remplissage, tete);
                        erreur = 0;
                        // Cleared here so that the next game's sixth error shows the box again.
                        VisibleBox = false;
                        afficherMot();
                    }
                    else
                    {
                        // No leaves the panel disabled and closes the form, which ends the
                        // application through FenetrePrincipale_Closing.
                        this.Close();
                    }
                    // The new game is drawn, or the form is closed: the old gallows must not be.
                    return;
                }
            }
            // The stages below are tested from the highest down and none of them returns, so each
            // error count also draws every earlier piece. For example, err = 3 draws the top bar,
            // the upright and the base.
            if (err >= 5)
            {
                // Barre du 2eme T.
                graphic.DrawLine(erreurs, Convert.ToInt32(0.70 * SizeX), Convert.ToInt32(0.2 * SizeY), Convert.ToInt32(0.70 * SizeX), Convert.ToInt32(0.26 * SizeY));
            }
            if (err >= 4)
            {
                // Barre en Diagonale
                graphic.DrawLine(pendu, Convert.ToInt32(0.5 * SizeX), Convert.ToInt32(0.3 * SizeY), Convert.ToInt32(0.6 * SizeX), Convert.ToInt32(0.2 * SizeY));

            }
            if (err >= 3)
            {
                // Barre Horizontale du T.
                graphic.DrawLine(pendu, Convert.ToInt32(0.5 * SizeX), Convert.ToInt32(0.2 * SizeY), Convert.ToInt32(0.7 * SizeX), Convert.ToInt32(0.2 * SizeY));
            }
            if (err >= 2)
            {
                // Barre verticale
                graphic.DrawLine(pendu, Convert.ToInt32(0.5 * SizeX), Convert.ToInt32(0.6 * SizeY), Convert.ToInt32(0.5 * SizeX), Convert.ToInt32(0.2 * SizeY));
            }
            if (err >= 1)
            {
                // Barre horizontale
                graphic.DrawLine(pendu, Convert.ToInt32(0.4 * SizeX), Convert.ToInt32(0.6 * SizeY), Convert.ToInt32(0.6 * SizeX), Convert.ToInt32(0.6 * SizeY));
            }
            // Si aucune erreur, on efface l'écran et on dessine le bonhomme.
            if (err == 0)
            {
                // Only a count of zero clears the area and draws the starting figure, and unlike
                // the restart paths it keeps the current Graphics.
                this.graphic.Clear(System.Drawing.Color.SteelBlue);
                // Recréation des PENS
                Pen bonhomme = new Pen(Color.Yellow, 1);
                SolidBrush remplissage = new SolidBrush(Color.Yellow);

                // Dessin d'une personne
                Rectangle tete = new Rectangle(Convert.ToInt32(0.06 * SizeX), Convert.ToInt32(0.06 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.12 * SizeY));

                graphic.DrawEllipse(bonhomme, tete);
                graphic.DrawLine(bonhomme, Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.06 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.01 * SizeY));
                graphic.DrawLine(bonhomme, Convert.ToInt32(0.164 * SizeX), Convert.ToInt32(0.076 * SizeY), Convert.ToInt32(0.194 * SizeX), Convert.ToInt32(0.036 * SizeY));
                graphic.DrawLine(bonhomme, Convert.ToInt32(0.18 * SizeX), Convert.ToInt32(0.12 * SizeY), Convert.ToInt32(0.23 * SizeX), Convert.ToInt32(0.12 * SizeY));
                graphic.DrawLine(bonhomme, Convert.ToInt32(0.164 * SizeX), Convert.ToInt32(0.164 * SizeY), Convert.ToInt32(0.2 * SizeX), Convert.ToInt32(0.2 * SizeY));
                graphic.DrawLine(bonhomme, Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.18 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.23 * SizeY));
                graphic.DrawLine(bonhomme, Convert.ToInt32(0.082 * SizeX), Convert.ToInt32(0.166 * SizeY), Convert.ToInt32(0.05 * SizeX), Convert.ToInt32(0.21 * SizeY));
                graphic.DrawLine(bonhomme, Convert.ToInt32(0.06 * SizeX), Convert.ToInt32(0.12 * SizeY), Convert.ToInt32(0.01 * SizeX), Convert.ToInt32(0.12 * SizeY));
                graphic.DrawLine(bonhomme, Convert.ToInt32(0.076 * SizeX), Convert.ToInt32(0.076 * SizeY), Convert.ToInt32(0.036 * SizeX), Convert.ToInt32(0.03 * SizeY));
                graphic.FillEllipse(remplissage, tete);
            }
        }

        /// <summary>
        /// Closing the main form ends the whole application. The input panel and sm are released,
        /// the form disposes itself, and Application.Exit stops the message loop.
        /// </summary>
        private void FenetrePrincipale_Closing(object sender, CancelEventArgs e)
        {
            inputPanel1.Dispose();
            sm.Dispose();
            this.Dispose();
            Application.Exit();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // The panel is disabled before the box and stays off afterwards, so if it was on, the
            // drawing area is left at full form size.
            inputPanel1.Enabled = false;
            System.Windows.Forms.MessageBox.Show("SmartPendu v1.0" + "\n" + "Luc & Hugo 2010" + "\n" + "Copyright ©.", "SmartPendu v1.0");
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            // Application.Exit is called directly rather than through Close.
            Application.Exit();
        }

        /// <summary>
        /// Starts a new game from the menu with the same steps as the win and loss restarts: clear,
        /// fresh Graphics, starting figure, erreur = 0 and a new word.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            this.graphic.Clear(System.Drawing.Color.SteelBlue);
            // Recréation des PENS
            Pen bonhomme = new Pen(Color.Yellow, 1);
            SolidBrush remplissage = new SolidBrush(Color.Yellow);

            graphic.Dispose();
            graphic = this.CreateGraphics();
            // Dessin d'une personne
            Rectangle tete = new Rectangle(Convert.ToInt32(0.06 * SizeX), Convert.ToInt32(0.06 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.12 * SizeY));

            graphic.DrawEllipse(bonhomme, tete);
            graphic.DrawLine(bonhomme, Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.06 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.01 * SizeY));
            graphic.DrawLine(bonhomme, Convert.ToInt32(0.164 * SizeX), Convert.ToInt32(0.076 * SizeY), Convert.ToInt32(0.194 * SizeX), Convert.ToInt32(0.036 * SizeY));
            graphic.DrawLine(bonhomme, Convert.ToInt32(0.18 * SizeX), Convert.ToInt32(0.12 * SizeY), Convert.ToInt32(0.23 * SizeX), Convert.ToInt32(0.12 * SizeY));
            graphic.DrawLine(bonhomme, Convert.ToInt32(0.164 * SizeX), Convert.ToInt32(0.164 * SizeY), Convert.ToInt32(0.2 * SizeX), Convert.ToInt32(0.2 * SizeY));
            graphic.DrawLine(bonhomme, Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.18 * SizeY), Convert.ToInt32(0.12 * SizeX), Convert.ToInt32(0.23 * SizeY));
            graphic.DrawLine(bonhomme, Convert.ToInt32(0.082 * SizeX), Convert.ToInt32(0.166 * SizeY), Convert.ToInt32(0.05 * SizeX), Convert.ToInt32(0.21 * SizeY));
            graphic.DrawLine(bonhomme, Convert.ToInt32(0.06 * SizeX), Convert.ToInt32(0.12 * SizeY), Convert.ToInt32(0.01 * SizeX), Convert.ToInt32(0.12 * SizeY));
            graphic.DrawLine(bonhomme, Convert.ToInt32(0.076 * SizeX), Convert.ToInt32(0.076 * SizeY), Convert.ToInt32(0.036 * SizeX), Convert.ToInt32(0.03 * SizeY));
            graphic.FillEllipse(remplissage, tete);
            erreur = 0;
            afficherMot();
        }

        /// <summary>
        /// Recomputes the drawing area whenever the input panel is shown or hidden, then redraws it
        /// through RafraichirImage and Form1_Paint. InitializeComponent subscribes this handler
        /// only after setting Enabled to true, so that first setting doesn't run it.
        /// </summary>
        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            // The previous Graphics is released before a new one replaces it; there is none at Load.
            if (this.graphic != null)
            {
                this.graphic.Dispose();
            }
            if (this.inputPanel1.Enabled)
            {
                int positionY = this.inputPanel1.Bounds.Location.Y;
                this.SizeX = base.Width;
                // Height - (Height - positionY) reduces to positionY, the panel's top edge. With
                // the panel at y = 188, the area is the form's width by 188 and every figure
                // scales into the part above the panel.
                this.SizeY = base.Height - (base.Height - positionY);
                this.graphic = CreateGraphics();
                this.graphic.Clear(System.Drawing.Color.SteelBlue);
                this.RafraichirImage();
                // Form1_Paint is called directly with a null sender and null arguments, so it must
                // not use either.
                this.Form1_Paint(null, null);
            }
            else
            {
                // With the panel hidden, the whole form is the drawing area.
                this.SizeX = base.Width;
                this.SizeY = base.Height;
                this.graphic = CreateGraphics();
                this.graphic.Clear(System.Drawing.Color.SteelBlue);
                this.RafraichirImage();
                this.Form1_Paint(null, null);
            }
        }

        private void menuItem5_Click(object sender, EventArgs e)
        {
            // As in menuItem2_Click, the panel is turned off and left off, which redraws the area
            // at full form size if it was on.
            inputPanel1.Enabled = false;
            System.Windows.Forms.MessageBox.Show("Voici les règles du Pendu :" + "\n" + "Il faut deviner un mot en choisissant les lettres" + "\n" + "qui le composent." + "\n" + "Vous n'avez droit qu'à 5 erreurs car à la 6eme vous serez pendu !" + "\n" + "Si la première lettre est répété dans le mot ses autres emplacements ne seront pas dévoilés.", "Régles du Jeu");
        }

        private void menuItem7_Click(object sender, EventArgs e)
        {
            // The form is hidden rather than closed, so it and its game state stay in memory while
            // sm is shown.
            this.Hide();
            this.sm.Show();
        }

        /// <summary>
        /// Libère les ressources de la fenêtre.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the input panel, which InitializeComponent created with it, so
            // disposing the container also releases the panel.
            if (((disposing == true) && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialisateur de variables.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestGDI_.FenetrePrincipale));
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // inputPanel1
            // 
            this.inputPanel1.Enabled = true;
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem5);
            this.menuItem1.MenuItems.Add(this.menuItem7);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "Menu";
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Nouvelle Partie";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Règles du jeu";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Text = "Choisir des mots";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Quitter";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "About";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // FenetrePrincipale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "FenetrePrincipale";
            this.Text = "Jeu Du Pendu :) !";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FenetrePrincipale_Closing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.ResumeLayout(false);
        }
    }
}

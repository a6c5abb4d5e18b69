/*
 * Drives the hangman window through Partie, which runs each test on its own thread and answers
 * every modal box with Reponse. Each test chooses its words on the selection screen, then types
 * letters, clicks menus and buttons, and reads back the word label, the errors label, the titles
 * of the boxes shown and screen pixels. Answering Yes to a win or loss box starts a new game,
 * while No closes the window. The pixel checks read the real screen, so the window must be shown
 * and uncovered at the point checked.
 */
namespace SmartPendu.Tests
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class FenetrePrincipaleTests
    {
        [Fact]
        public void UneLettreJusteSAffichePartoutUneFausseEstListeeEtDessineLaPotence()
        {
            Partie.Lancer(partie =>
            {
                partie.Jouer("bonbon");
                // Each character is followed by a space, and only the first letter is revealed, so
                // "bonbon" shows one b and five underscores.
                Assert.Equal("b _ _ _ _ _ ", partie.Mot);
                // PixelEcran reads screen coordinates, so this client point of the drawing is
                // converted first; it stays SteelBlue until the first error and turns Brown after
                // it.
                Point barre = partie.PointToScreen(new Point(120, 113));

                partie.Taper("n");
                Assert.Equal("b _ n _ _ n ", partie.Mot);
                // A right letter draws nothing, so the point keeps the background colour.
                Assert.Equal(Color.SteelBlue.ToArgb(), PixelEcran(barre).ToArgb());

                partie.Taper("z");
                Assert.Equal("Erreur(s) : z", partie.Erreurs);
                Assert.Equal(Color.Brown.ToArgb(), PixelEcran(barre).ToArgb());
                // A first wrong letter only adds to the list; no box appears.
                Assert.Empty(partie.Boites);

                // La même lettre fausse est refusée : un message, et la liste ne change pas.
                partie.Taper("z");
                // The box for a repeated letter has an empty title, so Boites records an empty
                // string.
                Assert.Equal(new[] { string.Empty }, partie.Boites);
                Assert.Equal("Erreur(s) : z", partie.Erreurs);

                // Entrée et Retour arrière ne sont pas des lettres.
                partie.Taper("\r\b");
                Assert.Equal("Erreur(s) : z", partie.Erreurs);
                partie.Close();
                // Closing the form also disposes it.
                Assert.True(partie.IsDisposed);
            });
        }

        [Fact]
        public void LeMotMontreSaPremiereLettreEtSesTraitsDUnion()
        {
            Partie.Lancer(partie =>
            {
                partie.Jouer("cache-cache");
                // Les autres "c" restent cachés, comme le disent les règles.
                Assert.Equal("c _ _ _ _ - _ _ _ _ _ ", partie.Mot);
                // Hyphens are shown from the start and count as no error.
                Assert.Equal("Erreur(s) :", partie.Erreurs);
                partie.Close();
            });
        }

        [Fact]
        public void LeMotTrouveEstGagneOuiRejoueNonFerme()
        {
            Partie.Lancer(partie =>
            {
                partie.Jouer("kiwi");
                // "z" is wrong, while "i" and "w" complete the word, so one "Gagné !" box appears;
                // Yes replays "kiwi", the only word chosen, with fresh labels.
                partie.Taper("ziw");
                Assert.Equal(new[] { "Gagné !" }, partie.Boites);
                Assert.Equal("k _ _ _ ", partie.Mot);
                Assert.Equal("Erreur(s) :", partie.Erreurs);

                // Le compteur d'erreurs repart de zéro : cinq erreurs ne pendent pas encore.
                partie.Reponse = DialogResult.No;
                // Five wrong letters, then "i" and "w" win again; answering No closes the window.
                partie.Taper("abcdeiw");
                Assert.Equal(new[] { "Gagné !", "Gagné !" }, partie.Boites);
                Assert.True(partie.IsDisposed);
            });
        }

        [Fact]
        public void LaSixiemeErreurEstPerdueOuiRejoueNonFerme()
        {
            Partie.Lancer(partie =>
            {
                partie.Jouer("kiwi");
                // Five errors raise no box; the sixth gives "Perdu !".
                partie.Taper("abcde");
                Assert.Empty(partie.Boites);
                partie.Taper("f");
                Assert.Equal(new[] { "Perdu !" }, partie.Boites);
                Assert.Equal("k _ _ _ ", partie.Mot);
                Assert.Equal("Erreur(s) :", partie.Erreurs);
                // La nouvelle partie ne garde rien de la potence.
                Assert.Equal(Color.SteelBlue.ToArgb(), PixelEcran(partie.PointToScreen(new Point(120, 113))).ToArgb());

                // Une nouvelle partie peut de nouveau être perdue.
                partie.Reponse = DialogResult.No;
                partie.Taper("abcde");
                // Still only the first box: the new game's five errors did not end it.
                Assert.Single(partie.Boites);
                partie.Taper("f");
                Assert.Equal(new[] { "Perdu !", "Perdu !" }, partie.Boites);
                Assert.True(partie.IsDisposed);
            });
        }

        [Fact]
        public void LeMenuRejoueAfficheLesReglesEtAboutPuisQuitte()
        {
            Partie.Lancer(partie =>
            {
                partie.Taper("1");
                partie.Choisir("Nouvelle Partie");
                // Whatever the "1" did, Nouvelle Partie leaves the errors label empty.
                Assert.Equal("Erreur(s) :", partie.Erreurs);
                partie.Choisir("Règles du jeu");
                partie.Choisir("About");
                // Boites keeps the titles in the order the boxes were shown.
                Assert.Equal(new[] { "Régles du Jeu", "SmartPendu v1.0" }, partie.Boites);
                partie.Choisir("Quitter");
                Assert.True(partie.IsDisposed);
            });
        }

        [Fact]
        public void LesBoutonsDeLaSelectionChoisissentLesMotsDuJeu()
        {
            Partie.Lancer(partie =>
            {
                partie.Choisir("Choisir des mots");
                SelectionMots selection = partie.Selection;
                Assert.True(selection.Visible);
                // The selection screen replaces the main window until OK.
                Assert.False(partie.Visible);

                selection.btn_ADD.PerformClick();
                // With nothing selected, ADD adds nothing.
                Assert.Empty(selection.lstSelectMot.Items);
                selection.lstMot.SelectedItem = "kiwi";
                selection.btn_ADD.PerformClick();
                // The second click is ignored because "kiwi" is already chosen.
                selection.btn_ADD.PerformClick();
                selection.lstMot.SelectedItem = "lapin";
                selection.btn_ADD.PerformClick();
                // RDM picks only among words not yet chosen, so the three words are distinct.
                selection.btn_RDM.PerformClick();
                Assert.Equal(3, selection.lstSelectMot.Items.Count);
                Assert.Equal(3, selection.lstSelectMot.Items.Cast<string>().Distinct().Count());

                // Index 2 holds the random word; removing it leaves the two added by hand, in
                // order.
                selection.lstSelectMot.SelectedIndex = 2;
                selection.btn_SUPPR.PerformClick();
                Assert.Equal(new[] { "kiwi", "lapin" }, selection.lstSelectMot.Items.Cast<string>());

                selection.btn_OK.PerformClick();
                Assert.False(selection.Visible);
                Assert.True(partie.Visible);
                // Each new game picks among the two chosen words only, so five games never show
                // another word.
                for (int i = 0; i < 5; i++)
                {
                    Assert.Contains(partie.Mot, new[] { "k _ _ _ ", "l _ _ _ _ " });
                    partie.Choisir("Nouvelle Partie");
                }

                partie.Choisir("Choisir des mots");
                selection.btn_DELALL.PerformClick();
                Assert.Empty(selection.lstSelectMot.Items);
                partie.Close();
            });
        }

        [Fact]
        public void SansMotChoisiOKDemandeUnMotEtLaSelectionReste()
        {
            Partie.Lancer(partie =>
            {
                partie.Choisir("Choisir des mots");
                // With no word chosen, OK shows a box titled "Choisir des mots" and both windows
                // keep their visibility.
                partie.Selection.btn_OK.PerformClick();
                Assert.Equal(new[] { "Choisir des mots" }, partie.Boites);
                Assert.True(partie.Selection.Visible);
                Assert.False(partie.Visible);
                partie.Close();
            });
        }

        /// <summary>
        /// Copies one screen pixel into a 1 x 1 bitmap and reads its colour back.
        /// </summary>
        private static Color PixelEcran(Point point)
        {
            using (Bitmap image = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.CopyFromScreen(point, Point.Empty, new Size(1, 1));
                }
                return image.GetPixel(0, 0);
            }
        }
    }
}

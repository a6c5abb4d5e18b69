namespace SmartPendu.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Forms;
    using TestGDI_;

    /// <summary>
    /// La fenêtre du jeu telle que Program la lance : Show déclenche Load, qui crée les mots et
    /// affiche le premier. Les lettres passent par KeyPress, les menus et les boutons par leurs
    /// clics, et chaque boite de message reçoit la réponse choisie, comme d'un clic, même après
    /// la fermeture de la fenêtre.
    /// </summary>
    internal class Partie : FenetrePrincipale
    {
        public readonly List<string> Boites = new List<string>();
        public DialogResult Reponse = DialogResult.Yes;
        private readonly System.Windows.Forms.Timer repondeur = new System.Windows.Forms.Timer { Interval = 50 };

        public Partie()
        {
            this.repondeur.Tick += (sender, e) =>
            {
                foreach (Form boite in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    this.Boites.Add(boite.Text);
                    boite.DialogResult = this.Reponse;
                }
            };
            this.repondeur.Start();
            this.Show();
        }

        /// <summary>
        /// Joue une partie sur un fil à elle, dont la file de messages ne garde rien des autres
        /// (Application.Exit y laisse une demande de sortie).
        /// </summary>
        public static void Lancer(Action<Partie> jeu)
        {
            Exception erreur = null;
            Thread fil = new Thread(() =>
            {
                try
                {
                    jeu(new Partie());
                }
                catch (Exception ex)
                {
                    erreur = ex;
                }
            });
            fil.IsBackground = true;
            fil.Start();
            Xunit.Assert.True(fil.Join(TimeSpan.FromSeconds(30)), "La partie ne se termine pas.");
            if (erreur != null)
            {
                ExceptionDispatchInfo.Capture(erreur).Throw();
            }
        }

        public string Mot
        {
            get { return this.Controls[0].Text; }
        }

        public string Erreurs
        {
            get { return this.Controls[1].Text; }
        }

        public SelectionMots Selection
        {
            get { return Application.OpenForms.OfType<SelectionMots>().Last(); }
        }

        public void Taper(string lettres)
        {
            foreach (char lettre in lettres)
            {
                this.OnKeyPress(new KeyPressEventArgs(lettre));
            }
        }

        public void Choisir(string texte)
        {
            this.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>().Concat(new[] { m })).First(m => m.Text == texte).PerformClick();
        }

        /// <summary>
        /// Joue avec ces seuls mots, par l'écran "Choisir des mots".
        /// </summary>
        public void Jouer(params string[] mots)
        {
            this.Choisir("Choisir des mots");
            foreach (string mot in mots)
            {
                this.Selection.lstMot.SelectedItem = mot;
                this.Selection.btn_ADD.PerformClick();
            }
            this.Selection.btn_OK.PerformClick();
        }
    }
}

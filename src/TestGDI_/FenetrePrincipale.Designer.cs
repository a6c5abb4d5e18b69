namespace TestGDI_
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using SmartPendu;

    /// <summary>
    /// Fenetre principale du pendu : champs, démarrage et liste de mots.
    /// </summary>
    public partial class FenetrePrincipale
    {
        private System.ComponentModel.IContainer components = null;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem7;

        // Le mot avec un espace après chaque caractère, puis les lettres fausses.
        private System.Windows.Forms.Label lbl_mot = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lbl_errors = new System.Windows.Forms.Label();

        // Zone de dessin, réduite à ce que le clavier laisse visible.
        private Graphics graphic;
        private float SizeX;
        private float SizeY;

        private int erreur;
        private string motAleatoire;
        // Mots du jeu et dernier indice de la liste.
        private List<string> LstJeu = new List<string>();
        private int max;
        // Vrai tant que la boite "Perdu !" de la partie a été affichée.
        private bool VisibleBox;
        private SelectionMots sm;

        public FenetrePrincipale()
        {
            InitializeComponent();
            this.sm = new SelectionMots();
            this.sm.btn_ADD.Click += new System.EventHandler(this.btn_ADD_Click);
            this.sm.btn_RDM.Click += new System.EventHandler(this.btn_RDM_Click);
            this.sm.btn_SUPPR.Click += new System.EventHandler(this.btn_SUPPR_Click);
            this.sm.btn_DELALL.Click += new System.EventHandler(this.btn_DELALL_Click);
            this.sm.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.Controls.Add(this.lbl_mot);
            this.Controls.Add(this.lbl_errors);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Le clavier est affiché au départ : la zone s'arrête au-dessus de lui, et les
            // étiquettes sont placées dessous.
            this.inputPanel1_EnabledChanged(this.inputPanel1, EventArgs.Empty);

            this.CreerLstMots();
            this.max = this.LstJeu.Count - 1;
            this.sm.lstMot.Items.AddRange(this.LstJeu.ToArray());
            this.afficherMot();
        }

        /// <summary>
        /// Redessine le pendu pour le nombre d'erreurs en cours ; aussi appelée avec (null, null).
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            this.graphic.Clear(System.Drawing.Color.SteelBlue);
            this.afficherPendu(this.erreur, false);
        }

        /// <summary>
        /// Place le mot et les erreurs sous la potence.
        /// </summary>
        private void RafraichirImage()
        {
            lbl_mot.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.05), Convert.ToInt32(SizeY * 0.65));
            lbl_mot.Width = Convert.ToInt32(SizeX * 0.9);
            lbl_mot.Height = Convert.ToInt32(SizeY * 0.12);

            lbl_errors.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.05), Convert.ToInt32(SizeY * 0.8));
            lbl_errors.Width = Convert.ToInt32(SizeX * 0.9);
            lbl_errors.Height = Convert.ToInt32(SizeY * 0.15);
        }

        private void btn_ADD_Click(object sender, EventArgs e)
        {
            // Le mot sélectionné à gauche passe à droite, une seule fois.
            object mot = this.sm.lstMot.SelectedItem;
            if (mot != null && !this.sm.lstSelectMot.Items.Contains(mot))
            {
                this.sm.lstSelectMot.Items.Add(mot);
            }
        }

        private void btn_RDM_Click(object sender, EventArgs e)
        {
            // Un mot au hasard parmi ceux qui ne sont pas encore choisis.
            string[] restants = this.sm.lstMot.Items.Cast<string>().Where(m => !this.sm.lstSelectMot.Items.Contains(m)).ToArray();
            if (restants.Length != 0)
            {
                Random aleatoire = new Random();
                this.sm.lstSelectMot.Items.Add(restants[aleatoire.Next(0, restants.Length)]);
            }
        }

        private void btn_SUPPR_Click(object sender, EventArgs e)
        {
            if (this.sm.lstSelectMot.SelectedIndex != -1)
            {
                this.sm.lstSelectMot.Items.RemoveAt(this.sm.lstSelectMot.SelectedIndex);
            }
        }

        private void btn_DELALL_Click(object sender, EventArgs e)
        {
            this.sm.lstSelectMot.Items.Clear();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Une liste vide ferait échouer ChoisirMot : l'écran de sélection reste affiché.
            if (this.sm.lstSelectMot.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Veuillez choisir au moins un mot !", "Choisir des mots");
            }
            else
            {
                // Les mots choisis deviennent les mots du jeu, puis une nouvelle partie commence.
                this.LstJeu = this.sm.lstSelectMot.Items.Cast<string>().ToList();
                this.max = this.LstJeu.Count - 1;
                this.sm.Hide();
                this.Show();
                this.menuItem3_Click(sender, e);
            }
        }

        /// <summary>
        /// Mots de A à I.
        /// </summary>
        private void CreerLstAI()
        {
            this.LstJeu.AddRange(new string[] { "abricot", "ananas", "arc-en-ciel", "bonbon", "cache-cache", "chou-fleur", "dauphin", "elephant", "fromage", "girafe", "hibou" });
        }

        /// <summary>
        /// Mots de J à Z.
        /// </summary>
        private void CreerLstJZ()
        {
            this.LstJeu.AddRange(new string[] { "jardin", "kiwi", "lapin", "maman", "ordinateur", "porte-monnaie", "renard", "soleil", "tam-tam", "voiture" });
        }
    }
}

using System;

namespace SmartPendu
{
    public class SelectionMots : System.Windows.Forms.Form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Force la libération des ressources.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            //
            // mainMenu1
            //
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            //
            // inputPanel1
            //
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.SuspendLayout();
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            //
            // SelectionMots
            //
            this.Text = "AjouterMot";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu1;
            this.Name = "SelectionMots";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_ajout = new System.Windows.Forms.Label();

        public System.Windows.Forms.ListBox lstMot = new System.Windows.Forms.ListBox();
        public System.Windows.Forms.ListBox lstSelectMot = new System.Windows.Forms.ListBox();
        public System.Windows.Forms.Button btn_OK = new System.Windows.Forms.Button();
        public System.Windows.Forms.Button btn_SUPPR = new System.Windows.Forms.Button();
        public System.Windows.Forms.Button btn_ADD = new System.Windows.Forms.Button();
        public System.Windows.Forms.Button btn_RDM = new System.Windows.Forms.Button();
        public System.Windows.Forms.Button btn_DELALL = new System.Windows.Forms.Button();

        #region selections mots
        public SelectionMots()
        {
            InitializeComponent();
            //Code ci-dessous pour windows mobile
            inputPanel1.Enabled = false;
            if (inputPanel1.Enabled)
            {
                int hauteurSip = inputPanel1.Bounds.Location.Y;
                SizeX = base.Width;
                SizeY = base.Height - (base.Height - hauteurSip);
            }
            else
            {
                SizeX = base.Width;
                SizeY = base.Height;
            }

            lbl_ajout.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.12), Convert.ToInt32(SizeY * 0.06));
            lbl_ajout.Width = Convert.ToInt32(SizeX * 0.762);
            lbl_ajout.Height = Convert.ToInt32(SizeY * 0.15);
            lbl_ajout.Text = "Veuillez sélectionner les mots avec lesquels vous voulez jouer :";

            lstMot.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.005), Convert.ToInt32(SizeY * 0.27));
            lstMot.Width = Convert.ToInt32(SizeX * 0.4);
            lstMot.Height = Convert.ToInt32(SizeY * 0.666);

            lstSelectMot.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.6), Convert.ToInt32(SizeY * 0.27));
            lstSelectMot.Width = Convert.ToInt32(SizeX * 0.4);
            lstSelectMot.Height = Convert.ToInt32(SizeY * 0.666);

            btn_ADD.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.434), Convert.ToInt32(SizeY * 0.27));
            btn_ADD.Width = Convert.ToInt32(SizeX * 0.12);
            btn_ADD.Height = Convert.ToInt32(SizeY * 0.05);
            btn_ADD.Text = "->";

            btn_RDM.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.434), Convert.ToInt32(SizeY * 0.442));
            btn_RDM.Width = Convert.ToInt32(SizeX * 0.15);
            btn_RDM.Height = Convert.ToInt32(SizeY * 0.05);
            btn_RDM.Text = "RDM";
            
            btn_SUPPR.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.434), Convert.ToInt32(SizeY * 0.614));
            btn_SUPPR.Width = Convert.ToInt32(SizeX * 0.12); ;
            btn_SUPPR.Height = Convert.ToInt32(SizeY * 0.05); ;
            btn_SUPPR.Text = "X";

            btn_OK.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.434), Convert.ToInt32(SizeY * 0.836));
            btn_OK.Width = Convert.ToInt32(SizeX * 0.12);
            btn_OK.Height = Convert.ToInt32(SizeY * 0.05);
            btn_OK.Text = "OK";
            
            btn_DELALL.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.6), Convert.ToInt32(SizeY * 0.95));
            btn_DELALL.Width = Convert.ToInt32(SizeX * 0.39);
            btn_DELALL.Height = Convert.ToInt32(SizeY * 0.05);
            btn_DELALL.Text = "Delete All";

            this.Controls.Add(lbl_ajout);
            this.Controls.Add(lstSelectMot);
            this.Controls.Add(lstMot);
            this.Controls.Add(btn_OK);
            this.Controls.Add(btn_RDM);
            this.Controls.Add(btn_SUPPR);
            this.Controls.Add(btn_ADD);
            this.Controls.Add(btn_DELALL);
        }

        private void rafraichir()
        {
            lbl_ajout.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.12), Convert.ToInt32(SizeY * 0.06));
            lbl_ajout.Width = Convert.ToInt32(SizeX * 0.762);
            lbl_ajout.Height = Convert.ToInt32(SizeY * 0.15);

            lstMot.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.005), Convert.ToInt32(SizeY * 0.27));
            lstMot.Width = Convert.ToInt32(SizeX * 0.4);
            lstMot.Height = Convert.ToInt32(SizeY * 0.666);

            lstSelectMot.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.6), Convert.ToInt32(SizeY * 0.27));
            lstSelectMot.Width = Convert.ToInt32(SizeX * 0.4);
            lstSelectMot.Height = Convert.ToInt32(SizeY * 0.666);

            btn_ADD.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.434), Convert.ToInt32(SizeY * 0.27));
            btn_ADD.Width = Convert.ToInt32(SizeX * 0.12);
            btn_ADD.Height = Convert.ToInt32(SizeY * 0.05);

            btn_RDM.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.434), Convert.ToInt32(SizeY * 0.442));
            btn_RDM.Width = Convert.ToInt32(SizeX * 0.15);
            btn_RDM.Height = Convert.ToInt32(SizeY * 0.05);

            btn_SUPPR.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.434), Convert.ToInt32(SizeY * 0.614));
            btn_SUPPR.Width = Convert.ToInt32(SizeX * 0.12); ;
            btn_SUPPR.Height = Convert.ToInt32(SizeY * 0.05); ;

            btn_OK.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.434), Convert.ToInt32(SizeY * 0.836));
            btn_OK.Width = Convert.ToInt32(SizeX * 0.12);
            btn_OK.Height = Convert.ToInt32(SizeY * 0.05);

            btn_DELALL.Location = new System.Drawing.Point(Convert.ToInt32(SizeX * 0.6), Convert.ToInt32(SizeY * 0.95));
            btn_DELALL.Width = Convert.ToInt32(SizeX * 0.39);
            btn_DELALL.Height = Convert.ToInt32(SizeY * 0.05);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private float SizeX;
        private float SizeY;
        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                int hauteurSip = inputPanel1.Bounds.Location.Y;
                SizeX = base.Width;
                SizeY = base.Height - (base.Height - hauteurSip);
            }
            else
            {
                SizeX = base.Width;
                SizeY = base.Height;
            }
            rafraichir();
        }
    }
}

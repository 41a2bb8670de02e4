/*
 * Reads a set of 2D points from the figure control, rotates them by the angle on the X slider and
 * draws the result back. On load the window is resized, the OS name goes to the status bar, and
 * the point string is parsed once into v_liste_point before the first AfficherMatrice call. Every
 * later slider move rebuilds a 3x3 homogeneous rotation matrix, shows its nine entries and
 * replaces the figure's displayed points with the rotated ones.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace VS2017_Matrice3x3_Rotation
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Rebuilt on each AfficherMatrice call from the slider angle; nothing else reads it.
        /// </summary>
        private D2Matrice3x3 v_mat_rot_3x3;

        private string RC = System.Environment.NewLine;
        /// <summary>
        /// Stays false until Window_Loaded, so slider events raised earlier do not reach
        /// AfficherMatrice while v_liste_point is still null.
        /// </summary>
        private bool v_fen_charger = false;
        /// <summary>
        /// Unrotated source points, filled once by CodeExecution. Each redraw rotates these
        /// originals, so rotations never accumulate.
        /// </summary>
        private List<Point> v_liste_point = null;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void X_men_fichier_it_quitter_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            v_fen_charger = true;

            AdapterFenetreHauteurBureauPourW10(this);

            MajBarreBasse("Application qui s'exécute sur " + CConfiguration.TxtOsDetecter());

            x_tbx.Text = "";

            CodeExecution();
        }

        private void AdapterFenetreHauteurBureauPourW10(MainWindow fen)
        {
            double Resolution = CConfiguration.ObtenirFacteurRedimensionnement(fen);

            //Cette opération pour uniformiser la hauteur de la fenêtre sur les systèmes 
            // W7 et W10 peut poser problème s'il y a 2 écrans. La fenêtre de l'application
            // est dimmensionnée à la taille de l'écran où se trouve l'appli. Ce pendant, 
            // les infos pour l'écran d'affichage sont eronées.
            if (CConfiguration.TxtOsDetecter() == "WINDOWS 10")
            {
                // With a scale factor of 1.25 and an available desktop height of 1032, the height
                // becomes 1040 / 1.25 = 832 units.
                if (Resolution != 1.0)
                {
                    fen.Top = 0.0;
                    fen.Height = (CConfiguration.BureauDisponibleHauteur() + 8) * (1.0 / Resolution);
                }
                else
                {
                    fen.Top = 0.0;
                    fen.Height = (CConfiguration.BureauDisponibleHauteur() + 8);
                }
            }
        }

        //Mise a jour de la barre d'état de la fenetre
        private void MajBarreBasse(string texte)
        {
            x_tbl_infos_bas.Text = texte;
        }

        /// <summary>
        /// Builds an hour:minute:second.millisecond stamp with zero padding, e.g. 14:05:09.007.
        /// </summary>
        private string Tampon()
        {
            string tp = "";

            System.DateTime date = DateTime.Now;

            tp += date.Hour.ToString("00") + ":";
            tp += date.Minute.ToString("00") + ":";
            tp += date.Second.ToString("00") + ".";
            tp += date.Millisecond.ToString("000");

            return tp;
        }

        //Ecrire dans la zone de texte à l'écran
        public void Ec(string texte)
        {
            x_tbx.Text += texte;
            // Keeps the newest text in view after each append.
            x_scroll.ScrollToBottom();
        }

        private void X_slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (v_fen_charger == true)
            {
                AfficherMatrice();
            }
        }

        private void X_btn_raz_Click(object sender, RoutedEventArgs e)
        {
            // Setting the value raises ValueChanged, which redraws the figure at 0 degrees.
            x_slider_x.Value = 0.0;
        }

        //----------------------
        private void CodeExecution()
        {
            //reccuperer l'ensemble de points
            v_liste_point = new List<Point>();

            string s = x_figure.P_ListePoint;
            // "0,0 10,0" splits into four tokens that are read in pairs as x, y.
            string[] tx = s.Split(new char[] { ',', ' ' });

            // With an empty string or an odd token count, nothing is parsed and the list stays
            // empty. The matrix is still shown, but no points are drawn.
            if ((s != string.Empty) && (tx.Length % 2 == 0))
            {
                string message = "ensemble de points: " + RC;
                for (int i = 0; i < tx.Length; i += 2)
                {
                    message += "(";
                    // The invariant culture makes '.' the decimal separator whatever the system
                    // locale is. The echoed message uses the current culture.
                    double x = double.Parse(tx[i], CultureInfo.InvariantCulture);
                    message += x.ToString() + ",";
                    double y = double.Parse(tx[i + 1], CultureInfo.InvariantCulture);
                    message += y.ToString() + ")" + RC;

                    Point pt = new Point(x, y);
                    v_liste_point.Add(pt);
                }

                Ec(message);
            }

            AfficherMatrice();
        }

        private void AfficherMatrice()
        {
            //alpha= valeur du slider X
            double alpha = x_slider_x.Value;

            //calculer la matrice
            v_mat_rot_3x3 = new D2Matrice3x3(
                                    Math.Cos(alpha*Math.PI/180), 
                                    -Math.Sin(alpha*Math.PI/180),
                                    0,
                                    Math.Sin(alpha*Math.PI/180), 
                                    Math.Cos(alpha*Math.PI/180),
                                    0,
                                    0,
                                    0,
                                    1);

            // The slider value is in degrees and is turned into radians by pi/180. At 30 degrees,
            // cos is 0.866 and shows as "+0.87", and M12 is -sin = -0.5 and shows as "-0.50". Zero
            // takes the first format section and shows as "+0.00".
            x_tbl_mat_m11.Text = v_mat_rot_3x3.P_M11.ToString("+0.00;-0.00");
            x_tbl_mat_m12.Text = v_mat_rot_3x3.P_M12.ToString("+0.00;-0.00");
            x_tbl_mat_m13.Text = v_mat_rot_3x3.P_M13.ToString("+0.00;-0.00");
            x_tbl_mat_m21.Text = v_mat_rot_3x3.P_M21.ToString("+0.00;-0.00");
            x_tbl_mat_m22.Text = v_mat_rot_3x3.P_M22.ToString("+0.00;-0.00");
            x_tbl_mat_m23.Text = v_mat_rot_3x3.P_M23.ToString("+0.00;-0.00");
            x_tbl_mat_m31.Text = v_mat_rot_3x3.P_M31.ToString("+0.00;-0.00");
            x_tbl_mat_m32.Text = v_mat_rot_3x3.P_M32.ToString("+0.00;-0.00");
            x_tbl_mat_m33.Text = v_mat_rot_3x3.P_M33.ToString("+0.00;-0.00");

            //Vider la collection de points affichés
            x_figure.ViderCollectionPoint();

            //Transformer les points
            List<Point> ls = new List<Point>();
            for (int i = 0; i < v_liste_point.Count; i++)
            {
                Point pt = v_liste_point[i];

                // w is set to 1 so that the third column of the matrix (zero here) would act as a
                // translation.
                D2PointHomo ptH = new D2PointHomo(pt.X, pt.Y, 1);
                ptH = D2Matrice3x3.CalculCoordonnee(ptH, v_mat_rot_3x3);

                // The last row 0, 0, 1 keeps w at 1 under the usual product, so X and Y are used
                // as they are without dividing by w.
                ls.Add(new Point(ptH.P_X, ptH.P_Y));
            }

            //Pour afficher les points après rotation
            x_figure.RemplirCollectionD2Point(ls);

        }



    }//Fin class
}//Fin namespace

using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VS2017_Matrice3x3_Rotation
{
    //Figure 2D (une flèche) dessinée par un polygone autour de son origine (0,0)
    public class D2FigureV1 : Canvas
    {
        private Polygon v_polygone;

        //Points de la figure "x,y x,y ...", point décimal, relatifs au centre de rotation
        public string P_ListePoint { get; set; } = "0,-12.5 100,-12.5 100,-35 150,0 100,35 100,12.5 0,12.5";

        public D2FigureV1()
        {
            //Origine de la figure vers le centre du canevas de la fenêtre
            Canvas.SetLeft(this, 325);
            Canvas.SetTop(this, 240);

            v_polygone = new Polygon();
            v_polygone.Stroke = Brushes.DarkBlue;
            v_polygone.StrokeThickness = 2;
            v_polygone.Fill = Brushes.LightSkyBlue;
            Children.Add(v_polygone);
        }

        //Vider la collection de points affichés
        public void ViderCollectionPoint()
        {
            v_polygone.Points.Clear();
        }

        //Remplir la collection de points affichés
        public void RemplirCollectionD2Point(List<Point> ls)
        {
            foreach (Point pt in ls)
            {
                v_polygone.Points.Add(pt);
            }
        }
    }//Fin class
}//Fin namespace

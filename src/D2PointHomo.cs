namespace VS2017_Matrice3x3_Rotation
{
    //Point 2D en coordonnées homogènes (x, y, w)
    public class D2PointHomo
    {
        public double P_X { get; }
        public double P_Y { get; }
        public double P_W { get; }

        public D2PointHomo(double x, double y, double w)
        {
            P_X = x;
            P_Y = y;
            P_W = w;
        }
    }//Fin class
}//Fin namespace

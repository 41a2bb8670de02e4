namespace VS2017_Matrice3x3_Rotation
{
    //Matrice 3x3 pour transformer des points 2D en coordonnées homogènes
    public class D2Matrice3x3
    {
        public double P_M11 { get; }
        public double P_M12 { get; }
        public double P_M13 { get; }
        public double P_M21 { get; }
        public double P_M22 { get; }
        public double P_M23 { get; }
        public double P_M31 { get; }
        public double P_M32 { get; }
        public double P_M33 { get; }

        //Les neuf valeurs ligne par ligne
        public D2Matrice3x3(double m11, double m12, double m13,
                            double m21, double m22, double m23,
                            double m31, double m32, double m33)
        {
            P_M11 = m11;
            P_M12 = m12;
            P_M13 = m13;
            P_M21 = m21;
            P_M22 = m22;
            P_M23 = m23;
            P_M31 = m31;
            P_M32 = m32;
            P_M33 = m33;
        }

        //Produit matrice x point, le point étant un vecteur colonne
        public static D2PointHomo CalculCoordonnee(D2PointHomo pt, D2Matrice3x3 mat)
        {
            double x = mat.P_M11 * pt.P_X + mat.P_M12 * pt.P_Y + mat.P_M13 * pt.P_W;
            double y = mat.P_M21 * pt.P_X + mat.P_M22 * pt.P_Y + mat.P_M23 * pt.P_W;
            double w = mat.P_M31 * pt.P_X + mat.P_M32 * pt.P_Y + mat.P_M33 * pt.P_W;

            return new D2PointHomo(x, y, w);
        }
    }//Fin class
}//Fin namespace

/*
 * Checks CalculCoordonnee by multiplying homogeneous points as column vectors: one test rotates
 * (100, 0) by 90 degrees, the other shows that the third column, scaled by w, translates the
 * point.
 */
using System;
using Xunit;

namespace VS2017_Matrice3x3_Rotation
{
    public class D2Matrice3x3Tests
    {
        [Fact]
        public void Rotation90TourneLePointDansLeSensDeAfficherMatrice()
        {
            double alpha = 90.0;
            // Math.Cos of 90 degrees gives about 6e-17, not exact zero, so the X assertion
            // compares to 9 decimal places.
            D2Matrice3x3 mat = new D2Matrice3x3(
                                    Math.Cos(alpha * Math.PI / 180), -Math.Sin(alpha * Math.PI / 180), 0,
                                    Math.Sin(alpha * Math.PI / 180), Math.Cos(alpha * Math.PI / 180), 0,
                                    0, 0, 1);

            D2PointHomo pt = D2Matrice3x3.CalculCoordonnee(new D2PointHomo(100, 0, 1), mat);

            Assert.Equal(0.0, pt.P_X, 9);
            Assert.Equal(100.0, pt.P_Y, 9);
            Assert.Equal(1.0, pt.P_W, 9);
        }

        [Fact]
        public void LaTroisiemeColonneAgitParW()
        {
            // x = 1·1 + 0·2 + 5·1 = 6 and y = 0·1 + 1·2 − 3·1 = −1, with w staying 1.
            D2Matrice3x3 mat = new D2Matrice3x3(1, 0, 5, 0, 1, -3, 0, 0, 1);

            D2PointHomo pt = D2Matrice3x3.CalculCoordonnee(new D2PointHomo(1, 2, 1), mat);

            Assert.Equal(6.0, pt.P_X);
            Assert.Equal(-1.0, pt.P_Y);
            Assert.Equal(1.0, pt.P_W);
        }
    }//Fin class
}//Fin namespace

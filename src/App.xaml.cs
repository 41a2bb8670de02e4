using System.Windows;

namespace VS2017_Matrice3x3_Rotation
{
    public partial class App : Application
    {
    }//Fin class
}//Fin namespace

using System;
using System.Windows;
using Microsoft.Win32;

namespace VS2017_Matrice3x3_Rotation
{
    //Informations sur le système et l'affichage
    public static class CConfiguration
    {
        private const string v_cle_version = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion";

        //Nom du système en majuscules : "WINDOWS 10", "WINDOWS 7" ou le texte de sa version
        public static string TxtOsDetecter()
        {
            //Sans manifeste, .NET Framework donne 6.2 sous Windows 10 : le registre donne la vraie version
            Version version = Environment.OSVersion.Version;
            object majeur = Registry.GetValue(v_cle_version, "CurrentMajorVersionNumber", null);
            if (majeur is int)
            {
                object mineur = Registry.GetValue(v_cle_version, "CurrentMinorVersionNumber", 0);
                object build = Registry.GetValue(v_cle_version, "CurrentBuildNumber", "0");
                version = new Version((int)majeur, (int)mineur, int.Parse((string)build));
            }

            //Windows 11 garde la version 10.0, à partir du build 22000
            if ((version.Major == 10) && (version.Minor == 0) && (version.Build < 22000))
            {
                return "WINDOWS 10";
            }
            if ((version.Major == 6) && (version.Minor == 1))
            {
                return "WINDOWS 7";
            }
            return (Environment.OSVersion.Platform + " " + version).ToUpper();
        }

        //Facteur d'échelle de l'écran de la fenêtre : 1.0 à 96 dpi, 1.25 à 120 dpi, 1.5 à 144 dpi
        public static double ObtenirFacteurRedimensionnement(Window fen)
        {
            return PresentationSource.FromVisual(fen).CompositionTarget.TransformToDevice.M11;
        }

        //Hauteur du bureau disponible (sans la barre des tâches) en pixels de l'écran
        public static double BureauDisponibleHauteur()
        {
            return System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
        }
    }//Fin class
}//Fin namespace

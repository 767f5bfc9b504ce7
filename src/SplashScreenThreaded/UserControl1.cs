using System.Windows.Forms;

namespace SplashScreenThreaded
{
    /// <summary>
    /// O controlo que mostra a imagem do ecrã inicial (BackgroundImage).
    /// </summary>
    public class UserControl1 : UserControl
    {
    }
}

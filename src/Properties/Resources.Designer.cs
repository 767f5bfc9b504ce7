namespace Programa_ELUt.Properties
{
    using System.Drawing;

    /// <summary>
    /// Acesso às imagens do programa (Properties/Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Programa_ELUt.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap A1 { get { return (Bitmap)ResourceManager.GetObject("A1"); } }
        internal static Bitmap A2 { get { return (Bitmap)ResourceManager.GetObject("A2"); } }
        internal static Bitmap A3 { get { return (Bitmap)ResourceManager.GetObject("A3"); } }
        internal static Bitmap ArrowM { get { return (Bitmap)ResourceManager.GetObject("ArrowM"); } }
        internal static Bitmap ArrowNComp { get { return (Bitmap)ResourceManager.GetObject("ArrowNComp"); } }
        internal static Bitmap ArrowNTrac { get { return (Bitmap)ResourceManager.GetObject("ArrowNTrac"); } }
        internal static Bitmap B1 { get { return (Bitmap)ResourceManager.GetObject("B1"); } }
        internal static Bitmap B2 { get { return (Bitmap)ResourceManager.GetObject("B2"); } }
        internal static Bitmap B3 { get { return (Bitmap)ResourceManager.GetObject("B3"); } }
        internal static Bitmap C1 { get { return (Bitmap)ResourceManager.GetObject("C1"); } }
        internal static Bitmap C2 { get { return (Bitmap)ResourceManager.GetObject("C2"); } }
        internal static Bitmap C3 { get { return (Bitmap)ResourceManager.GetObject("C3"); } }
        internal static Bitmap D1 { get { return (Bitmap)ResourceManager.GetObject("D1"); } }
        internal static Bitmap D2 { get { return (Bitmap)ResourceManager.GetObject("D2"); } }
        internal static Bitmap D3 { get { return (Bitmap)ResourceManager.GetObject("D3"); } }
        internal static Bitmap E1 { get { return (Bitmap)ResourceManager.GetObject("E1"); } }
        internal static Bitmap E2 { get { return (Bitmap)ResourceManager.GetObject("E2"); } }
        internal static Bitmap E3 { get { return (Bitmap)ResourceManager.GetObject("E3"); } }
        internal static Bitmap EmT { get { return (Bitmap)ResourceManager.GetObject("EmT"); } }
        internal static Bitmap EsqEACompRect { get { return (Bitmap)ResourceManager.GetObject("EsqEACompRect"); } }
        internal static Bitmap EsqEACompT { get { return (Bitmap)ResourceManager.GetObject("EsqEACompT"); } }
        internal static Bitmap EsqEATracRectFiss { get { return (Bitmap)ResourceManager.GetObject("EsqEATracRectFiss"); } }
        internal static Bitmap EsqEATracRectNFiss { get { return (Bitmap)ResourceManager.GetObject("EsqEATracRectNFiss"); } }
        internal static Bitmap EsqEATracTFiss { get { return (Bitmap)ResourceManager.GetObject("EsqEATracTFiss"); } }
        internal static Bitmap EsqEATracTNFiss { get { return (Bitmap)ResourceManager.GetObject("EsqEATracTNFiss"); } }
        internal static Bitmap EsqFCCompRectFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFCCompRectFiss"); } }
        internal static Bitmap EsqFCCompRectNFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFCCompRectNFiss"); } }
        internal static Bitmap EsqFCCompTFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFCCompTFiss"); } }
        internal static Bitmap EsqFCCompTNFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFCCompTNFiss"); } }
        internal static Bitmap EsqFCTracRectFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFCTracRectFiss"); } }
        internal static Bitmap EsqFCTracRectNFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFCTracRectNFiss"); } }
        internal static Bitmap EsqFCTracTFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFCTracTFiss"); } }
        internal static Bitmap EsqFCTracTNFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFCTracTNFiss"); } }
        internal static Bitmap EsqFSRectFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFSRectFiss"); } }
        internal static Bitmap EsqFSRectNFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFSRectNFiss"); } }
        internal static Bitmap EsqFSTFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFSTFiss"); } }
        internal static Bitmap EsqFSTNFiss { get { return (Bitmap)ResourceManager.GetObject("EsqFSTNFiss"); } }
        internal static Bitmap F1 { get { return (Bitmap)ResourceManager.GetObject("F1"); } }
        internal static Bitmap F2 { get { return (Bitmap)ResourceManager.GetObject("F2"); } }
        internal static Bitmap F3 { get { return (Bitmap)ResourceManager.GetObject("F3"); } }
        internal static Bitmap Fend { get { return (Bitmap)ResourceManager.GetObject("Fend"); } }
        internal static Bitmap FendRectEATrac { get { return (Bitmap)ResourceManager.GetObject("FendRectEATrac"); } }
        internal static Bitmap FendRectFCComp { get { return (Bitmap)ResourceManager.GetObject("FendRectFCComp"); } }
        internal static Bitmap FendRectFCTrac { get { return (Bitmap)ResourceManager.GetObject("FendRectFCTrac"); } }
        internal static Bitmap FendRectFS { get { return (Bitmap)ResourceManager.GetObject("FendRectFS"); } }
        internal static Bitmap FendTEATrac { get { return (Bitmap)ResourceManager.GetObject("FendTEATrac"); } }
        internal static Bitmap FendTFCComp { get { return (Bitmap)ResourceManager.GetObject("FendTFCComp"); } }
        internal static Bitmap FendTFCTrac { get { return (Bitmap)ResourceManager.GetObject("FendTFCTrac"); } }
        internal static Bitmap FendTFS { get { return (Bitmap)ResourceManager.GetObject("FendTFS"); } }
        internal static Bitmap FlecTot { get { return (Bitmap)ResourceManager.GetObject("FlecTot"); } }
        internal static Bitmap FlecTotDif { get { return (Bitmap)ResourceManager.GetObject("FlecTotDif"); } }
        internal static Bitmap Flecha { get { return (Bitmap)ResourceManager.GetObject("Flecha"); } }
        internal static Bitmap G1 { get { return (Bitmap)ResourceManager.GetObject("G1"); } }
        internal static Bitmap G2 { get { return (Bitmap)ResourceManager.GetObject("G2"); } }
        internal static Bitmap G3 { get { return (Bitmap)ResourceManager.GetObject("G3"); } }
        internal static Bitmap H1 { get { return (Bitmap)ResourceManager.GetObject("H1"); } }
        internal static Bitmap H2 { get { return (Bitmap)ResourceManager.GetObject("H2"); } }
        internal static Bitmap H3 { get { return (Bitmap)ResourceManager.GetObject("H3"); } }
        internal static Bitmap I1 { get { return (Bitmap)ResourceManager.GetObject("I1"); } }
        internal static Bitmap I2 { get { return (Bitmap)ResourceManager.GetObject("I2"); } }
        internal static Bitmap I3 { get { return (Bitmap)ResourceManager.GetObject("I3"); } }
        internal static Bitmap J1 { get { return (Bitmap)ResourceManager.GetObject("J1"); } }
        internal static Bitmap J2 { get { return (Bitmap)ResourceManager.GetObject("J2"); } }
        internal static Bitmap J3 { get { return (Bitmap)ResourceManager.GetObject("J3"); } }
        internal static Bitmap K1 { get { return (Bitmap)ResourceManager.GetObject("K1"); } }
        internal static Bitmap K2 { get { return (Bitmap)ResourceManager.GetObject("K2"); } }
        internal static Bitmap K3 { get { return (Bitmap)ResourceManager.GetObject("K3"); } }
        internal static Bitmap Rect { get { return (Bitmap)ResourceManager.GetObject("Rect"); } }
        internal static Bitmap Rect_Form { get { return (Bitmap)ResourceManager.GetObject("Rect_Form"); } }
        internal static Bitmap T_Form { get { return (Bitmap)ResourceManager.GetObject("T_Form"); } }
        internal static Bitmap green_ok { get { return (Bitmap)ResourceManager.GetObject("green_ok"); } }
        internal static Bitmap red_ko { get { return (Bitmap)ResourceManager.GetObject("red_ko"); } }
    }
}

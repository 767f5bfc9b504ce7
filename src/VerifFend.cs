/*
 * Checks crack widths of a rectangular or T section at the initial time and at infinite time. Each
 * constructor builds one AberFend per time from the quasi-permanent stresses that VerifTens
 * computed, with that time's homogenisation coefficient, mean tensile strength and kt factor. It
 * then compares each Wk against the single limit WMax from PropFend and stores both results in the
 * shared Verificacoes object. Finally it copies into Registo the text that each AberFend wrote
 * through its ref argument.
 */
namespace Programa_ELUt
{
    /// <summary>
    /// Classe referente à verificação da abertura de fendas, em t0 e em t infinito, com as tensões
    /// da combinação quase-permanente previamente calculadas em VerifTens.
    /// </summary>
    public class VerifFend
    {
        PropFend propFend;
        Verificacoes verif;
        Registo registo;

        AberFend aberFendTI;
        AberFend aberFendTInf;

        /// <summary>
        /// These are passed by ref to the AberFend constructors, which can write the log text into
        /// them. They stay null until then, so ActReg must run after both objects are built.
        /// </summary>
        string regFendTI;
        string regFendTInf;

        //Para secção rectangular:
        public VerifFend(Solicitacao solicIn, DadosRect dadRectIn, Betao betIn, Aco acoIn,
                         PropInicBetao propInicBetaoIn, PropBetaoInf propBetaoInfIn, PropFend propFendIn,
                         VerifTens verTensIn, Verificacoes verifIn, Registo regIn)
        {
            propFend = propFendIn;
            verif = verifIn;
            registo = regIn;
            // fct,eff em t0 é fctm(t0); em t infinito é fctm.
            aberFendTI = new AberFend(solicIn, dadRectIn, betIn, acoIn, verTensIn.TensoesQPermTI, propFend,
                                      propInicBetaoIn.CoefHomogen, propInicBetaoIn.FctmT, propFend.KtTI, ref regFendTI);
            aberFendTInf = new AberFend(solicIn, dadRectIn, betIn, acoIn, verTensIn.TensoesQPermTInf, propFend,
                                        propBetaoInfIn.CoefHomogen, betIn.Fctm, propFend.KtInf, ref regFendTInf);
            // Both checks read Wk from the two AberFend objects, so these calls must follow their
            // construction; the order of the two calls does not matter.
            VerifAberturas();
            ActReg();
        }

        //Para secção em T:
        public VerifFend(Solicitacao solicIn, DadosT dadTIn, Betao betIn, Aco acoIn,
                         PropInicBetao propInicBetaoIn, PropBetaoInf propBetaoInfIn, PropFend propFendIn,
                         VerifTens verTensIn, Verificacoes verifIn, Registo regIn)
        {
            propFend = propFendIn;
            verif = verifIn;
            registo = regIn;
            // Same steps as the rectangular constructor; only the section data type differs.
            aberFendTI = new AberFend(solicIn, dadTIn, betIn, acoIn, verTensIn.TensoesQPermTI, propFend,
                                      propInicBetaoIn.CoefHomogen, propInicBetaoIn.FctmT, propFend.KtTI, ref regFendTI);
            aberFendTInf = new AberFend(solicIn, dadTIn, betIn, acoIn, verTensIn.TensoesQPermTInf, propFend,
                                        propBetaoInfIn.CoefHomogen, betIn.Fctm, propFend.KtInf, ref regFendTInf);
            VerifAberturas();
            ActReg();
        }

        //wk <= wmax:
        void VerifAberturas()
        {
            // Both times are checked against the same WMax, and a Wk exactly equal to WMax passes.
            verif.WMaxTI = aberFendTI.Wk <= propFend.WMax;
            verif.WMaxTInf = aberFendTInf.Wk <= propFend.WMax;
        }

        //Metodo para registar acções
        void ActReg()
        {
            registo.RegFendTI = regFendTI;
            registo.RegFendTInf = regFendTInf;
        }

        public AberFend AberFendTI
        {
            get { return aberFendTI; }
        }

        public AberFend AberFendTInf
        {
            get { return aberFendTInf; }
        }
    }
}

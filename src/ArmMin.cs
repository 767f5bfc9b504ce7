/*
 * Prepares inputs for a minimum-reinforcement check on a rectangular or T section. Each
 * constructor stores its inputs and works out the tensioned concrete area act from the
 * solicitation and the neutral-axis depth tensoes.X. It then sets sigmaS to aco.Fyk.
 */
namespace Programa_ELUt
{
    public class ArmMin
    {
        private Solicitacao solicitacao;
        private DadosRect dadosRect;
        private DadosT dadosT;
        private Betao betao;
        private Aco aco;
        private Parametros parametros;
        private double coefH;
        private Tensoes tensoes;

        private double areaMin;
        /// <summary>
        /// Concrete area in tension; it keeps its default of 0 for a solicitation no switch case
        /// matches.
        /// </summary>
        private double act;
        private double sigmaS;
        private double fctEff;

        /// <summary>
        /// Calculo de armadura minima para seccoes rectangulares
        /// </summary>       
        public ArmMin(Solicitacao solicitIn, DadosRect dadRectIn, Betao betIn, Aco acoIn,
            Tensoes tensIn, Parametros paramIn, double coefHIn, double fcteffIn, ref string regOut)
        {
            solicitacao = solicitIn;
            dadosRect = dadRectIn;
            betao = betIn;
            aco = acoIn;            
            tensoes = tensIn;
            parametros = paramIn;
            coefH = coefHIn;
            fctEff = fcteffIn;

            GetActRect();
            sigmaS = aco.Fyk;
        }

        /// <summary>
        /// Calculo de armadura minima para seccoes em T
        /// </summary>       
        public ArmMin(Solicitacao solicitIn, DadosT dadTIn, Betao betIn, Aco acoIn,
            Tensoes tensIn, Parametros paramIn, double coefHIn, double fcteffIn, ref string regOut)
        {
            solicitacao = solicitIn;
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;            
            tensoes = tensIn;
            parametros = paramIn;
            coefH = coefHIn;
            fctEff = fcteffIn;
                   
            GetActT();
            sigmaS = aco.Fyk;
        }

        #region metodos

        /// <summary>
        /// X is measured from the top face. A negative X puts the whole section in tension, an X
        /// between 0 and Altura leaves the part below X in tension, and an X beyond Altura leaves
        /// none. Example: Altura 0.5, Largura 0.3 and X 0.2 give 0.3·0.3 = 0.09.
        /// </summary>
        void GetActRect()
        {
            switch (solicitacao)
            {
                case Solicitacao.FCtrac:
                case Solicitacao.FCcomp:
                case Solicitacao.FS:                    
                    if (tensoes.X < 0)
                    {                       
                        act = dadosRect.Altura * dadosRect.Largura;
                    }
                    else if (tensoes.X >= 0 && tensoes.X <= dadosRect.Altura)
                    {
                        act = (dadosRect.Altura - tensoes.X) * dadosRect.Largura;
                    }
                    else if (tensoes.X > dadosRect.Altura)
                    {
                        act = 0;
                    }                                                         
                    break;

                // Axial compression leaves no tensioned concrete.
                case Solicitacao.EAcomp:                    
                    act = 0;
                    break;

                // Axial tension puts the whole section in tension.
                case Solicitacao.EAtrac:
                    act = dadosRect.Altura * dadosRect.Largura;
                    break;
            }            
        }

        /// <summary>
        /// The flange sits on top of the web. If X is in the flange, the tensioned area is the
        /// flange strip below X plus the whole web. Example: flange 0.15×1.0, web 0.45×0.3 and X
        /// 0.1 give 0.05 + 0.135 = 0.185.
        /// </summary>
        void GetActT()
        {
            switch (solicitacao)
            {
                case Solicitacao.FCtrac:
                case Solicitacao.FCcomp:
                case Solicitacao.FS:
                    if (tensoes.X < 0)
                    {                        
                        act = dadosT.AltBanzo * dadosT.LargBanzo + dadosT.AltAlma * dadosT.LargAlma;
                    }
                    else if (tensoes.X >= 0 && tensoes.X <= dadosT.AltBanzo)
                    {
                        act = (dadosT.AltBanzo - tensoes.X) * dadosT.LargBanzo + dadosT.AltAlma * dadosT.LargAlma;
                    }
                    else if (tensoes.X > dadosT.AltBanzo && tensoes.X < dadosT.AltBanzo + dadosT.AltAlma)
                    {
                        act = (dadosT.AltAlma + dadosT.AltBanzo - tensoes.X) * dadosT.LargAlma;
                    }
                    else
                    {
                        act = 0;
                    }                                        
                    break;

                case Solicitacao.EAcomp:
                    act = 0;
                    break;

                case Solicitacao.EAtrac:
                    act = dadosT.AltBanzo * dadosT.LargBanzo + dadosT.AltAlma * dadosT.LargAlma;
                    break;
            }            
        }

        void GetK()
        {
        }

        #endregion
    }
}

/*
 * Checks the service stresses of a rectangular or T section. Either constructor stores its inputs
 * and then runs three steps in a fixed order. CreateTens builds seven Tensoes objects, one per
 * load combination and homogenisation coefficient. VerifTensoes compares selected concrete and
 * steel stresses with fractions of Fck and Fyk and writes pass/fail flags into the caller's
 * Verificacoes object. ActReg copies the seven log strings, filled while the Tensoes objects were
 * built, into the shared Registo.
 */
using System.Windows.Forms;

namespace Programa_ELUt
{
    /// <summary>
    /// Classe referente à verificação de tensões na secção.
    /// As tensões foram previamente calculadas em outra classe "Tensões".
    /// </summary>
    public class VerifTens
    {
        //Variáveis herdadas:
        //Tipo de secção transversal:
        Solicitacao solicitacao;
        /// <summary>
        /// Only one of dadosRect and dadosT is assigned, depending on which constructor ran; the
        /// other stays null. CreateTens chooses between them by tipoDeSeccao, so that value must
        /// match the constructor used.
        /// </summary>
        DadosRect dadosRect;
        DadosT dadosT;
        TipoDeSeccao tipoDeSeccao;
        Betao betao;
        Aco aco;
        Esforcos esforcos;
        PropInicBetao propInicBetao;
        PropBetaoT propBetaoTc;
        PropBetaoInf propBetaoInf;
        PropDef propDef;
        /// <summary>
        /// Passed unchanged to every Tensoes instance, so all seven stress states share the same
        /// fiss setting.
        /// </summary>
        bool fiss;


        /// <summary>
        /// Holds the same seven objects as the individual fields below, in the order CarTI, FreqTI,
        /// QPermTI, ConstTc, CarTInf, FreqTInf, QPermTInf (indices 0 to 6).
        /// </summary>
        Tensoes[] tensoes;
        Tensoes tensoesCarTI;
        Tensoes tensoesFreqTI;
        Tensoes tensoesQPermTI;
        Tensoes tensoesConstTc;

        Tensoes tensoesCarTInf;
        Tensoes tensoesFreqTInf;
        Tensoes tensoesQPermTInf;

        //Variáveis próprias:
        Verificacoes verif;
        #region Variáveis para registo
        //Variáveis para registo:
        Registo registo;
        /// <summary>
        /// These strings start as null and are filled through the ref parameter of each Tensoes
        /// constructor. They are read only afterwards, in ActReg.
        /// </summary>
        string regTensCarTI;
        string regTensFreqTI;
        string regTensQPermTI;
        string regTensConstTc;

        string regTensCarTInf;
        string regTensFreqTInf;
        string regTensQPermTInf;
        #endregion

        //Para secção rectangular:
        public VerifTens
            (Solicitacao solicIn, DadosRect dadRectIn,
             TipoDeSeccao tipoSecIn, Betao betIn, Aco acoIn, Esforcos esforcIn,
             PropInicBetao propInicBetaoIn, PropBetaoT propBetaoTcIn,
             PropBetaoInf propBetaoInfIn, PropDef propDefIn, VerifSec verSecIn, bool fissIn,

             Verificacoes verifIn,
             //Regisrtar acções no log
             Registo regIn
            )
        {
            // Both constructors store the same set of shared objects; they differ only in which
            // section data field they set.
            solicitacao = solicIn;
            dadosRect = dadRectIn;
            tipoDeSeccao = tipoSecIn;
            betao = betIn;
            aco = acoIn;
            esforcos = esforcIn;
            propInicBetao = propInicBetaoIn;
            propBetaoTc = propBetaoTcIn;
            propBetaoInf = propBetaoInfIn;
            propDef = propDefIn;
            fiss = fissIn;

            verif = verifIn;
            registo = regIn;
            // The order is required: VerifTensoes reads the Tensoes fields created here, and
            // ActReg reads the log strings those constructors filled.
            CreateTens();
            
            VerifTensoes();
            
            ActReg();
        }
        //Para secção em T:
        public VerifTens
            (Solicitacao solicIn, DadosT dadTIn,
             TipoDeSeccao tipoSecIn, Betao betIn, Aco acoIn, Esforcos esforcIn,
             PropInicBetao propInicBetaoIn, PropBetaoT propBetaoTcIn,
             PropBetaoInf propBetaoInfIn, PropDef propDefIn, VerifSec verSecIn, bool fissIn,
             Verificacoes verifIn,
             Registo regIn
            )
        {
            // Mirrors the rectangular constructor, except that dadTIn goes to dadosT and dadosRect
            // is left null.
            solicitacao = solicIn;
            dadosT = dadTIn;
            tipoDeSeccao = tipoSecIn;
            betao = betIn;
            aco = acoIn;
            esforcos = esforcIn;
            propInicBetao = propInicBetaoIn;
            propBetaoTc = propBetaoTcIn;
            propBetaoInf = propBetaoInfIn;
            propDef = propDefIn;
            fiss = fissIn;

            verif = verifIn;
            registo = regIn;
            // Same sequence as the rectangular constructor: build stresses, check limits, then
            // copy the logs.
            CreateTens();
            
            VerifTensoes();
            
            ActReg();
        }

        /// <summary>
        /// Creates every stress state in one pass, so the fields and the array always refer to the
        /// same instances right after construction.
        /// </summary>
        void CreateTens()
        {
            // Any tipoDeSeccao other than Rect falls into the T-section branch below.
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                // The three combinations in this group (characteristic, frequent, quasi-permanent)
                // take their N and M from esforcos and all use propInicBetao.CoefHomogen.
                tensoesCarTI = new Tensoes(solicitacao, dadosRect,
                                         betao,
                                         aco,
                                         esforcos.NCombCar, esforcos.MCombCar,
                                         propInicBetao.CoefHomogen,
                                         fiss,
                                         ref regTensCarTI);
                tensoesFreqTI = new Tensoes(solicitacao, dadosRect,
                                         betao,
                                         aco,
                                         esforcos.NCombFreq, esforcos.MCombFreq,
                                         propInicBetao.CoefHomogen,
                                         fiss,
                                         ref regTensFreqTI);
                tensoesQPermTI = new Tensoes(solicitacao, dadosRect,
                                         betao,
                                         aco,
                                         esforcos.NCombQPerm, esforcos.MCombQPerm,
                                         propInicBetao.CoefHomogen,
                                         fiss,
                                         ref regTensQPermTI);
                // This case uses its own forces, propDef.NTc and propDef.MTc, together with the
                // coefficient from propBetaoTc rather than the initial one.
                tensoesConstTc = new Tensoes(solicitacao, dadosRect,
                                         betao,
                                         aco,
                                         propDef.NTc, propDef.MTc,
                                         propBetaoTc.CoefHomogen,
                                         fiss,
                                         ref regTensConstTc);

                // These three reuse exactly the same N and M as the first group. Only the
                // homogenisation coefficient changes, to propBetaoInf.CoefHomogen, so any
                // difference in stresses comes from that coefficient alone.
                tensoesCarTInf = new Tensoes(solicitacao, dadosRect,
                                         betao,
                                         aco,
                                         esforcos.NCombCar, esforcos.MCombCar,
                                         propBetaoInf.CoefHomogen,
                                         fiss,
                                         ref regTensCarTInf);
                tensoesFreqTInf = new Tensoes(solicitacao, dadosRect,
                                         betao,
                                         aco,
                                         esforcos.NCombFreq, esforcos.MCombFreq,
                                         propBetaoInf.CoefHomogen,
                                         fiss,
                                         ref regTensFreqTInf);
                tensoesQPermTInf = new Tensoes(solicitacao, dadosRect,
                                         betao,
                                         aco,
                                         esforcos.NCombQPerm, esforcos.MCombQPerm,
                                         propBetaoInf.CoefHomogen,
                                         fiss,
                                         ref regTensQPermTInf);
            }
            else
            {
                // Same seven combinations and coefficients as the rectangular branch, with dadosT
                // as the section data.
                tensoesCarTI = new Tensoes(solicitacao, dadosT,
                                         betao,
                                         aco,
                                         esforcos.NCombCar, esforcos.MCombCar,
                                         propInicBetao.CoefHomogen,
                                         fiss,
                                         ref regTensCarTI);
                tensoesFreqTI = new Tensoes(solicitacao, dadosT,
                                         betao,
                                         aco,
                                         esforcos.NCombFreq, esforcos.MCombFreq,
                                         propInicBetao.CoefHomogen,
                                         fiss,
                                         ref regTensFreqTI);
                tensoesQPermTI = new Tensoes(solicitacao, dadosT,
                                         betao,
                                         aco,
                                         esforcos.NCombQPerm, esforcos.MCombQPerm,
                                         propInicBetao.CoefHomogen,
                                         fiss,
                                         ref regTensQPermTI);
                tensoesConstTc = new Tensoes(solicitacao, dadosT,
                                         betao,
                                         aco,
                                         propDef.NTc, propDef.MTc,
                                         propBetaoTc.CoefHomogen,
                                         fiss,
                                         ref regTensConstTc);

                tensoesCarTInf = new Tensoes(solicitacao, dadosT,
                                         betao,
                                         aco,
                                         esforcos.NCombCar, esforcos.MCombCar,
                                         propBetaoInf.CoefHomogen,
                                         fiss,
                                         ref regTensCarTInf);
                tensoesFreqTInf = new Tensoes(solicitacao, dadosT,
                                         betao,
                                         aco,
                                         esforcos.NCombFreq, esforcos.MCombFreq,
                                         propBetaoInf.CoefHomogen,
                                         fiss,
                                         ref regTensFreqTInf);
                tensoesQPermTInf = new Tensoes(solicitacao, dadosT,
                                         betao,
                                         aco,
                                         esforcos.NCombQPerm, esforcos.MCombQPerm,
                                         propBetaoInf.CoefHomogen,
                                         fiss,
                                         ref regTensQPermTInf);
            }

            //Criar array de tensões:
            tensoes = new Tensoes[7];
            // Code that reads Tensoes by index depends on this order; changing it shifts the
            // meaning of each slot.
            tensoes[0] = tensoesCarTI;
            tensoes[1] = tensoesFreqTI;
            tensoes[2] = tensoesQPermTI;
            tensoes[3] = tensoesConstTc;
            tensoes[4] = tensoesCarTInf;
            tensoes[5] = tensoesFreqTInf;
            tensoes[6] = tensoesQPermTInf;
        }

        /// <summary>
        /// Only five flags are set: concrete at 0.6 Fck and steel at 0.8 Fyk for both the CarTI and
        /// CarTInf results, and concrete at 0.45 Fck for QPermTI. SigmaCSup is negated, so
        /// compressive top stress is taken as negative, and it is divided by 1000 before being
        /// compared with Fck. Example: SigmaCSup = -15000 gives 15; with Fck = 30 the limit 0.6 ×
        /// 30 = 18 passes. The comparisons are strict, so a stress exactly at the limit is flagged
        /// false. SigmaSInf is divided by 1000 without a sign change.
        /// </summary>
        void VerifTensoes()
        {
            #region Tensões no betão e aço para combinação característica (E.C.2, 7.2 (5))
            //Betão (sigmaC <= 0.6fck) para combinação caratcterística:
            if ((tensoesCarTI.SigmaCSup * -1) / 1000 < 0.6 * betao.Fck)
                verif.T06FckTI = true;
            else
                verif.T06FckTI = false;

            #endregion

            #region Tensões no betão e aço para combinação quase-permanente (E.C.2, 7.2 (2))
            //Betão (sigmaC <= 0.45fck) para combinação quase-permanente:
            if ((tensoesQPermTI.SigmaCSup * -1) / 1000 < 0.45 * betao.Fck)
                verif.T045FckTI = true;
            else
                verif.T045FckTI = false;
            #endregion

            #region Tensões no betão e aço para combinação característica (E.C.2, 7.2 (5))
            //Aço (sigmaS <= 0.8fyk) para combinação construtiva (característica):
            if (tensoesCarTI.SigmaSInf / 1E3 < 0.8 * aco.Fyk)
                verif.T08FykTI = true;
            else
                verif.T08FykTI = false;
            #endregion

            #region Para combinações em servio Tempo T infinito

            //Betão (sigmaC <= 0.6fck) para combinação caratcterística:
            if ((tensoesCarTInf.SigmaCSup * -1) / 1E3 < 0.6 * betao.Fck)
                verif.T06FckTInf = true;
            else
                verif.T06FckTInf = false;

            //Aço (sigmaS <= k_sigma .fyk) para combinação construtiva (característica):
            if (tensoesCarTInf.SigmaSInf / 1E3 < 0.8 * aco.Fyk)
                verif.T08FykTInf = true;
            else
                verif.T08FykTInf = false;
            #endregion
        }

        //Metodo para registar acções
        void ActReg()
        {
            // Each string becomes visible to other users of the Registo only through this copy, so
            // it must run after CreateTens.
            registo.RegTensCarTI = regTensCarTI;
            registo.RegTensFreqTI = regTensFreqTI;
            registo.RegTensQPermTI = regTensQPermTI;
            registo.RegTensConstTc = regTensConstTc;
            registo.RegTensCarTInf = regTensCarTInf;
            registo.RegTensFreqTInf = regTensFreqTInf;
            registo.RegTensQPermTInf = regTensQPermTInf;
        }

        #region GetAndSet
        /// <summary>
        /// Assigning the array does not change the individual fields, and assigning a single field
        /// does not update the array. After any setter is used, the two views can refer to
        /// different objects. No setter reruns VerifTensoes either.
        /// </summary>
        public Tensoes[] Tensoes
        {
            get { return tensoes; }
            set { tensoes = value; }
        }
        /// <summary>
        /// Replacing this object later leaves verif.T06FckTI and verif.T08FykTI as they were
        /// computed from the original instance.
        /// </summary>
        public Tensoes TensoesCarTI
        {
            get { return tensoesCarTI; }
            set { tensoesCarTI = value; }
        }
        /// <summary>
        /// Built and logged, but not used by any of the checks in VerifTensoes.
        /// </summary>
        public Tensoes TensoesFreqTI
        {
            get { return tensoesFreqTI; }
            set { tensoesFreqTI = value; }
        }
        /// <summary>
        /// The source of the 0.45 Fck concrete check result stored in verif.T045FckTI.
        /// </summary>
        public Tensoes TensoesQPermTI
        {
            get { return tensoesQPermTI; }
            set { tensoesQPermTI = value; }
        }
        /// <summary>
        /// Built from propDef forces; none of the checks in this class reads it.
        /// </summary>
        public Tensoes TensoesConstTc
        {
            get { return tensoesConstTc; }
            set { tensoesConstTc = value; }
        }
        /// <summary>
        /// Feeds both infinite-time checks, T06FckTInf and T08FykTInf.
        /// </summary>
        public Tensoes TensoesCarTInf
        {
            get { return tensoesCarTInf; }
            set { tensoesCarTInf = value; }
        }
        /// <summary>
        /// Created only for logging and for outside use; no flag here depends on it.
        /// </summary>
        public Tensoes TensoesFreqTInf
        {
            get { return tensoesFreqTInf; }
            set { tensoesFreqTInf = value; }
        }
        /// <summary>
        /// Created and logged, but no check in this class reads it.
        /// </summary>
        public Tensoes TensoesQPermTInf
        {
            get { return tensoesQPermTInf; }
            set { tensoesQPermTInf = value; }
        }
        /// <summary>
        /// Returns the same Verificacoes instance passed to the constructor, so the caller's own
        /// reference already shows the flags set during construction.
        /// </summary>
        public Verificacoes Verif
        {
            get { return verif; }
            set { verif = value; }
        }
        #endregion
    }
}

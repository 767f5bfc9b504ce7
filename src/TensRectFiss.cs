/*
 * Computes the strains and stresses of a cracked rectangular reinforced-concrete section under an
 * axial force N and a moment M, all within the constructor. It first finds the centroid of the
 * uncracked homogenised section. It then finds the neutral-axis depth x: a quadratic for pure
 * bending, zero for pure axial force, and a cubic otherwise, re-solved with other steel modular
 * ratios depending on where x lands. From x it builds the cracked centroid, area and inertia,
 * moves the moment to that centroid, and derives the axial strain and curvature, which give fibre
 * strains and then stresses. Results are appended to the caller's log string and read back through
 * properties.
 */
using System;

namespace Programa_ELUt
{

    public class TensRectFiss
    {

        private DadosRect dadosRect;
        private Solicitacao solicitacao;
        private Betao betao;
        private Aco aco;
        /// <summary>
        /// Effective depth to the bottom steel; dc is the depth of the top steel. Every depth in
        /// the class is measured downward from the top face.
        /// </summary>
        private double d;
        private double dc;
        /// <summary>
        /// Centroid depth of the uncracked homogenised section; zgFiss is the same for the cracked
        /// section.
        /// </summary>
        private double zgTot;
        private double zgFiss;
        /// <summary>
        /// Neutral-axis depth from the top; only the concrete between 0 and x enters the cracked
        /// properties.
        /// </summary>
        private double x;
        private double n;
        private double m;
        private double f;
        /// <summary>
        /// es is M/N minus e, where e is the distance from the uncracked centroid to the bottom
        /// steel; the cubic uses it through d + es.
        /// </summary>
        private double e;
        private double es;
        private double coefHomogen;
        /// <summary>
        /// Modular ratios for top and bottom steel: α − 1 when the bar sits in compressed concrete
        /// already counted in the concrete block, and α when the surrounding concrete is cracked.
        /// </summary>
        private double coefHomASup;
        private double coefHomAInf;
        private double ecd;
        private double areaBetaoHomog;
        private double inerFiss;
        private double mTransf;
        private double extO;
        private double curv;
        private double extCSup;
        private double extCInf;
        private double extSSup;
        private double extSInf;
        private double sigmaCSup;
        private double sigmaCInf;
        private double sigmaSSup;
        private double sigmaSInf;
        /// <summary>
        /// Set when the final x falls outside 0..Altura.
        /// </summary>
        private bool impCalc;
        private string reg;
        private string tipo;

        public TensRectFiss(DadosRect dadRectIn, Solicitacao solIn, Betao betIn, 
            Aco acoIn, double N, double M, double coefH, ref string regOut, string tipIn)
        {
            impCalc = false;

            dadosRect = dadRectIn;
            solicitacao = solIn;
            betao = betIn;
            aco = acoIn;
            tipo = tipIn;

            d = dadosRect.Altura - dadosRect.Recob;
            dc = dadosRect.Recob;
            n = N;
            m = M;
            coefHomogen = coefH;

            // Must precede f, e and es, which all derive from it; GetzgTot uses coefHomogen − 1
            // directly rather than the per-bar ratios, which are still unset here.
            zgTot = GetzgTot();

            f = zgTot;
            e = d - f;
            // When n is zero this double division gives infinity or NaN rather than throwing; the
            // n == 0 branch and AddReg never read es in that case.
            es = m / n - e;

            // Concrete modulus recovered from the steel modulus, e.g. Es = 200 GPa and α = 6.67
            // give about 30 GPa.
            ecd = aco.Es / coefHomogen;

            // Tested before m == 0, so N = M = 0 also takes the pure-bending path.
            if (n == 0)
            {
                coefHomASup = coefHomogen - 1;
                coefHomAInf = coefHomogen;
                x = GetXFS();
                zgFiss = GetZgFiss();
            }
            else if (m == 0)
            {
                // With no moment, x = 0 and zgFiss becomes the centroid of the steel alone, both
                // bars carrying full α.
                coefHomASup = coefHomogen;
                coefHomAInf = coefHomogen;
                x = 0;
                zgFiss = GetZgFiss();
            }
            else
            {
                // First trial assumes top steel in compression and bottom steel in tension.
                coefHomASup = coefHomogen - 1;
                coefHomAInf = coefHomogen;
                x = GetXFC();

                // A negative root means no compressed zone, so both bars use α and x is clamped to
                // 0.
                if (x < 0)
                {
                    coefHomASup = coefHomogen;
                    coefHomAInf = coefHomogen;
                    x = 0;
                }

                // A clamped x = 0 also lands here and is re-solved with α for both bars; an x
                // between dc and d keeps the first solution, whose ratios already match.
                if (x >= 0 & x < dc)
                {
                    coefHomASup = coefHomogen;
                    coefHomAInf = coefHomogen;
                    x = GetXFC();
                }
                else if (x >= dc & x <= d)
                {

                }
                else if (x > d & x <= dadosRect.Altura)
                {
                    // Neutral axis below the bottom steel puts both bars in compressed concrete,
                    // so both use α − 1.
                    coefHomASup = coefHomogen - 1;
                    coefHomAInf = coefHomogen - 1;
                    x = GetXFC();
                }
                zgFiss = GetZgFiss();
            }

            areaBetaoHomog = GetAreaBetHom();
            inerFiss = GetInerFiss();

            // Moves the moment from the uncracked to the cracked centroid: M = 100, N = 200, f =
            // 0.30, zg' = 0.25 gives 100 + 200·0.05 = 110.
            mTransf = m + n * (f - zgFiss);

            // ecd is in GPa; ×10⁶ gives kN/m², matching N in kN and lengths in m, so strain is
            // dimensionless.
            extO = 1 / (ecd * 1000000) * (n / areaBetaoHomog);
            curv = 1 / (ecd * 1000000) * (mTransf / inerFiss);

            // Each strain is extO + curv·(y − zgFiss) at fibre depth y, so extO, curv and zgFiss
            // must already be final.
            extCSup = GetExtCSup();
            extSSup = GetExtSSup();
            extSInf = GetExtSInf();
            extCInf = GetExtCInf();

            sigmaCSup = GetSigmaCSup();

            // An absent bar reports zero stress instead of the stress implied by its strain.
            if (dadosRect.ArmSupExi)
            {
                sigmaSSup = GetSigmaSSup();
            }
            else
            {
                sigmaSSup = 0;
            }

            if (dadosRect.ArmInfExi)
            {
                sigmaSInf = GetSigmaSInf();
            }
            else
            {
                sigmaSInf = 0;
            }

            sigmaCInf = GetSigmaCInf();

            // Logged after every value is computed; regOut accumulates across calls and gets this
            // section appended.
            AddReg();
            regOut = regOut + reg;

            // Runs after AddReg, so the log text does not reflect impCalc.
            VerifX();
        }

        /// <summary>
        /// Area-weighted mean depth: h = 0.5, b = 0.3 (A = 0.15 at 0.25) plus bottom steel 0.001
        /// with α = 10 (0.009 at d = 0.45) gives (0.0375 + 0.00405) / 0.159 ≈ 0.261.
        /// </summary>
        private double GetzgTot()
        {
            double zgTot;
            double myZg1 = dadosRect.Altura / 2;
            double myA1 = dadosRect.Largura * dadosRect.Altura;
            double myZg2 = dc;
            double myA2 = (coefHomogen - 1) * dadosRect.AreaAcoSup;
            double myZg3 = d;
            double myA3 = (coefHomogen - 1) * dadosRect.AreaAcoInf;

            zgTot = (myZg1 * myA1 + myZg2 * myA2 + myZg3 * myA3) / 
                (myA1 + myA2 + myA3);
            return zgTot;
        }

        /// <summary>
        /// Builds the monic cubic x³ + b·x² + c·x + d1 = 0 from equilibrium with the eccentricity
        /// es, using the current coefHomASup and coefHomAInf, and returns one root as x.
        /// </summary>
        private double GetXFC()
        {
            double b = -3 * (d + es);
            double c = -6 / dadosRect.Largura *
                (dadosRect.Altura *
                (dadosRect.Largura - dadosRect.Largura) *
                (d + es - 0.5 *
                dadosRect.Altura) + dadosRect.AreaAcoSup * coefHomASup *
                (d + es - dc) + coefHomAInf * dadosRect.AreaAcoInf * es);
            double myD = 6 / dadosRect.Largura;
            double myPartesomParentesisA = 0.5 * Math.Pow(dadosRect.Altura, 2) *
                (dadosRect.Largura - dadosRect.Largura);
            double myPartesomParentesisB = d + es - 0.6666666666666666 * dadosRect.Altura;
            double myPartesomParentesisC = dadosRect.AreaAcoSup * dc * coefHomASup * (d + es - dc);
            double myPartesomParentesisD = coefHomAInf * dadosRect.AreaAcoInf * d * es;
            double d1 = myD * (myPartesomParentesisA * myPartesomParentesisB +
                myPartesomParentesisC + myPartesomParentesisD);

            CalcEquCub myCubica = new CalcEquCub(1, b, c, d1);
            double sol = 0;

            //Se a solução for real
            if (myCubica.SolRealUnica == true)
            {
                sol = myCubica.Solucao;
            }
            else
            {
                double sol1 = myCubica.Sol1;
                double sol2 = myCubica.Sol2;
                double sol3 = myCubica.Sol3;

                // With three real roots, the first in (0, Altura] is taken, checked in the order
                // sol1, sol2, sol3; if none qualifies x becomes 0.
                if (sol1 > 0 & sol1 <= dadosRect.Altura)
                {
                    sol = sol1;
                }
                else if (sol2 > 0 & sol2 <= dadosRect.Altura)
                {
                    sol = sol2;
                }
                else if (sol3 > 0 & sol3 <= dadosRect.Altura)
                {
                    sol = sol3;
                }
                else
                {
                    sol = 0;
                }
            }
            return sol;
        } 

        /// <summary>
        /// Pure-bending neutral axis from equal first moments of the compressed concrete and
        /// homogenised steel about x, solved as (b/2)·x² + B·x + C = 0 with the + square-root
        /// branch.
        /// </summary>
        private double GetXFS()
        {
            double a = dadosRect.Largura / 2;
            double b;
            b = dadosRect.Altura * (dadosRect.Largura - dadosRect.Largura) +
                coefHomAInf * dadosRect.AreaAcoInf +
                coefHomASup * dadosRect.AreaAcoSup;
            double c;
            c = -0.5 * Math.Pow(dadosRect.Altura, 2) *
                (dadosRect.Largura - dadosRect.Largura) -
                coefHomAInf * dadosRect.AreaAcoInf * d - coefHomASup *
                dadosRect.AreaAcoSup * dc;
            return (-b + Math.Sqrt(Math.Pow(b, 2) - 4 * a * c)) / (2 * a);
        }

        /// <summary>
        /// Same weighting as GetzgTot, but with concrete only down to x and the per-bar ratios;
        /// with x = 0 the concrete term drops out.
        /// </summary>
        private double GetZgFiss()
        {

            double zgFiss;
            double myZg1 = x / 2;
            double myA1 = dadosRect.Largura * x;
            double myZg2 = dc;
            double myA2 = coefHomASup * dadosRect.AreaAcoSup;
            double myZg3 = d;
            double myA3 = coefHomAInf * dadosRect.AreaAcoInf;

            zgFiss = (myZg1 * myA1 + myZg2 * myA2 + myZg3 * myA3) / 
                (myA1 + myA2 + myA3);
            return zgFiss;
        }

        /// <summary>
        /// Homogenised cracked area that extO divides N by.
        /// </summary>
        private double GetAreaBetHom()
        {
            double A1 = dadosRect.Largura * x;
            double A2 = coefHomASup * dadosRect.AreaAcoSup;
            double A3 = coefHomAInf * dadosRect.AreaAcoInf;

            return A1 + A2 + A3;
        }

        /// <summary>
        /// Second moment about zgFiss: the concrete block's own inertia plus parallel-axis terms,
        /// with steel bars treated as points.
        /// </summary>
        private double GetInerFiss()
        {
            double myI1 = dadosRect.Largura * Math.Pow(x, 3) / 12 +
                dadosRect.Largura * x * Math.Pow(zgFiss - x / 2, 2);
            double myI2 = coefHomASup * dadosRect.AreaAcoSup *
                Math.Pow(zgFiss - dc, 2);
            double myI3 = coefHomAInf * dadosRect.AreaAcoInf *
                Math.Pow(d - zgFiss, 2);

            return myI1 + myI2 + myI3;
        }

        /// <summary>
        /// Top fibre at depth 0.
        /// </summary>
        private double GetExtCSup()
        {
            return extO + curv * (0 - zgFiss);
        }

        private double GetExtSSup()
        {
            // Top steel at depth dc.
            return extO + curv * ((0 - zgFiss) + dc);
        }

        private double GetExtSInf()
        {
            return extO + curv * (d - zgFiss);
        }

        private double GetExtCInf()
        {
            return extO + curv * (dadosRect.Altura - zgFiss);
        }

        /// <summary>
        /// Negative strain is compression; concrete carries no tension, so positive strain gives 0.
        /// The result is in kN/m² and AddReg divides it by 1000 for MPa.
        /// </summary>
        private double GetSigmaCSup()
        {
            if (extCSup <= 0)
            {
                return ecd * 1000000 * extCSup;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Steel keeps the sign of its strain and so carries tension or compression.
        /// </summary>
        private double GetSigmaSSup()
        {
            return aco.Es * 1000000 * extSSup;
        }

        private double GetSigmaSInf()
        {
            return aco.Es * 1000000 * extSInf;
        }

        private double GetSigmaCInf()
        {
            if (extCInf <= 0)
            {
                return ecd * 1000000 * extCInf;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Flags a neutral axis outside the section height, which can remain after the re-solves in
        /// the constructor.
        /// </summary>
        private void VerifX()
        {
            if (x < 0 | x > dadosRect.Altura)
            {
                impCalc = true;
            }
        }

        /// <summary>
        /// Appends inputs, section properties, strains and stresses in that order; f and es only
        /// when N ≠ 0, x only when M ≠ 0, and steel lines only for bars that exist.
        /// </summary>
        private void AddReg()
        {
            reg = Registo.AddNextLineText(reg, "Inputs/Dados:");
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + dc.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "N = " + n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "M = " + m.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Ec,d = " + ecd.ToString("N2") + " GPa");
            reg = Registo.AddNextLineText(reg, "zg = " + zgTot.ToString("N3") + " m");
            if (n != 0)
            {
                reg = Registo.AddNextLineText(reg, "f = " + f.ToString("N3") + " m");
                reg = Registo.AddNextLineText(reg, "es = " + es.ToString("N3") + " m");
            }
            if (m != 0)
            {
                reg = Registo.AddNextLineText(reg, "x = " + x.ToString("N3") + " m");
            }
            reg = Registo.AddNextLineText(reg, "zg' = " + zgFiss.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Ac,eff = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "Icr = " + inerFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "Mtransf = " + mTransf.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "εo = " + extO.ToString("N6") + " m/m");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Strains/Extensões:");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m/m");
            if (dadosRect.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m/m");
            }
            if (dadosRect.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m/m");
            }
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m/m");
            reg = Registo.AddDivision(reg);
            reg = Registo.AddNextLineText(reg, "Stresses/Tensões:");
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            if (dadosRect.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            }
            if (dadosRect.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            }
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
        }

        public double ExtCSup
        {
            get { return extCSup; }
        }

        public double ExtCInf
        {
            get { return extCInf; }
        }

        public double ExtSSup
        {
            get { return extSSup; }
        }

        public double ExtSInf
        {
            get { return extSInf; }
        }

        public double SigmaCSup
        {
            get { return sigmaCSup; }
        }

        public double SigmaCInf
        {
            get { return sigmaCInf; }
        }

        public double SigmaSSup
        {
            get { return sigmaSSup; }
        }

        public double SigmaSInf
        {
            get { return sigmaSInf; }
        }

        public double X
        {
            get { return x; }
        }

        /// <summary>
        /// Uncracked centroid depth; ZgLinha below gives the cracked one.
        /// </summary>
        public double Zg
        {
            get { return zgTot; }
        }

        public double ZgLinha
        {
            get { return zgFiss; }
        }

        public double MTransf
        {
            get { return mTransf; }
        }

        public double InerFiss
        {
            get { return inerFiss; }
        }

        public bool ImpCalc
        {
            get { return impCalc; }
        }
    }
}

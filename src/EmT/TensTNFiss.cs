/*
 * Computes elastic stresses and strains in an uncracked reinforced T section for four load cases:
 * bending alone, bending with axial force, pure axial compression and pure axial tension. Steel is
 * treated as concrete scaled by the ratio α. Each class does its whole calculation in its
 * constructor, in a fixed order: section centroid and inertia, then curvature and axial strain,
 * then the stresses at the top and bottom concrete fibres and at each steel layer, then strains
 * from those stresses, and finally the cracking load. Each constructor also builds a text log of
 * its values and appends it to the caller's string passed by ref. Results are read back through
 * read-only properties.
 */
using System;

namespace Programa_ELUt.EmT
{
    /// <summary>
    /// Bending-only case: stresses come from M alone, with zero strain at the centroid.
    /// </summary>
    class TensTNFissFS
    {
        //Final
        private double extCSup;
        private double extCInf;

        private double extSSup;
        private double extSInf;

        /// <summary>
        /// Stresses in kN/m², read as positive below the centroid under positive M: concrete at the
        /// top and bottom fibres, steel at the top and bottom bars. A steel stress stays 0 when
        /// that layer is flagged absent.
        /// </summary>
        private double sigmaCSup;
        private double sigmaCInf;

        private double sigmaSSup;
        private double sigmaSInf;

        /// <summary>
        /// Depth of the neutral axis from the top fibre, in m.
        /// </summary>
        private double x;
        private double inerNFiss;
        private double mCr;

        private DadosT dadosT;
        private Betao betao;
        private Aco aco;

        private bool impCalc;

        /// <summary>
        /// d is the depth of the bottom steel and dc the depth of the top steel, both in m and
        /// measured from the top of the flange, like zg.
        /// </summary>
        private double d;
        private double dc;
        private double n;
        private double m;
        private double coefHomogen;
        private double zg;
        private double curv;
        /// <summary>
        /// Concrete modulus in GPa, taken as Es / α, so changing α changes every concrete stress
        /// and strain.
        /// </summary>
        private double ecd;

        private string reg;

        private string tipo;

        /// <summary>
        /// The order of steps matters: GetZg needs d, dc and α, GetInerNFiss needs zg, every stress
        /// needs curv, and the strains need the stresses. M is in kN.m, and multiplying the GPa
        /// modulus by 1e6 gives kN/m².
        /// </summary>
        public TensTNFissFS(DadosT dadTIn, Betao betIn, Aco acoIn, double N, double M, double CoefH, ref string regOut, string tipIn)
        {
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;

            tipo = tipIn;

            impCalc = false;
            
            d = dadosT.AltBanzo + dadosT.AltAlma - dadosT.Recob;
            dc = dadosT.Recob;
            n = 0;
            m = M;
            coefHomogen = CoefH;
            ecd = aco.Es / coefHomogen;
            zg = GetZg();
            inerNFiss = GetInerNFiss();
            // Curvature in 1/m from ψ = M / (Ec·I). For M = 100 kN.m, Ec = 30 GPa and I = 0.01 m⁴
            // it is 100 / (3e7 · 0.01) = 3.33e-4 1/m.
            curv = m / (ecd * 1e6 * inerNFiss);
            // With no axial force the strain is zero at the centroid, so the neutral axis depth is
            // zg.
            x = zg;

            sigmaCSup = GetSigmaCSup();

            // A steel layer that is flagged absent keeps zero stress and strain and is left out of
            // the log.
            if (dadosT.ArmSupExi)
            {
                sigmaSSup = GetSigmaSSup();
            }
            else
            {
                sigmaSSup = 0;
            }
            if (dadosT.ArmInfExi)
            {
                sigmaSInf = GetSigmaSInf();
            }
            else
            {
                sigmaSInf = 0;
            }

            sigmaCInf = GetSigmaCInf();

            // Each strain is stress over modulus: Ec for the concrete fibres and Es for the steel,
            // both scaled by 1e6 as in the stresses.
            extCSup = sigmaCSup / (ecd * 1e6);
            extSSup = sigmaSSup / (aco.Es * 1e6);
            extSInf = sigmaSInf / (aco.Es * 1e6);
            extCInf = sigmaCInf / (ecd * 1e6);

            mCr = GetMCr();

            AddReg();
            // The log is appended, so any earlier text in regOut is kept.
            regOut += reg;
        }

        /// <summary>
        /// Centroid depth of the homogenized section from the top fibre, as the area-weighted mean
        /// of the flange, the web and the two steel layers. Steel counts with (α − 1) because its
        /// bar area already lies inside the gross concrete. Example with no steel: a 1.0 × 0.2 m
        /// flange and a 0.3 × 0.6 m web give (0.1·0.2 + 0.5·0.18) / 0.38 = 0.289 m.
        /// </summary>
        private double GetZg()
        {
            double result;

            double a = dadosT.AltBanzo / 2;
            double b = dadosT.AltBanzo * dadosT.LargBanzo;
            double c = dadosT.AltBanzo + dadosT.AltAlma / 2;
            double e = dadosT.LargAlma * dadosT.AltAlma;
            double f = dc;
            double h = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double j = d;
            double k = (coefHomogen - 1) * dadosT.AreaAcoInf;

            result = (a * b + c * e + f * h + j * k) / (b + e + h + k);
            return result;
        }
        /// <summary>
        /// Second moment of area about zg, by the parallel-axis rule. Each rectangle adds its own
        /// bh³/12 plus its area times the squared distance to zg. Each steel layer adds a point
        /// area (α − 1)·As at its depth. It must run after zg is set.
        /// </summary>
        private double GetInerNFiss()
        {
            double result;

            double a = dadosT.LargBanzo * Math.Pow(dadosT.AltBanzo, 3) / 12 + dadosT.LargBanzo * dadosT.AltBanzo * Math.Pow(zg - dadosT.AltBanzo / 2, 2);
            double b = dadosT.LargAlma * Math.Pow(dadosT.AltAlma, 3) / 12 + dadosT.LargAlma * dadosT.AltAlma * Math.Pow(dadosT.AltBanzo + dadosT.AltAlma / 2 - zg, 2);
            double c = (coefHomogen - 1) * dadosT.AreaAcoSup * Math.Pow(zg - dc, 2);
            double e = (coefHomogen - 1) * dadosT.AreaAcoInf * Math.Pow(d - zg, 2);

            result = a + b + c + e;
            return result;
        }

        /// <summary>
        /// The stress at depth z is Ec·1e6·ψ·(z − zg). At the top fibre z = 0, so a positive M
        /// gives a negative value here.
        /// </summary>
        private double GetSigmaCSup()
        {
            double result;
            result = ecd * 1e6 * curv * (-zg);
            return result;
        }
        /// <summary>
        /// Steel stresses use Es at the bar depth (dc for the top layer, d for the bottom), which
        /// is α times the concrete stress at that depth.
        /// </summary>
        private double GetSigmaSSup()
        {
            double result;
            result = aco.Es * 1e6 * curv * (-zg + dc);
            return result;
        }
        private double GetSigmaSInf()
        {
            double result;
            result = aco.Es * 1e6 * curv * (d - zg);
            return result;
        }
        /// <summary>
        /// The bottom fibre lies at the full height AltBanzo + AltAlma.
        /// </summary>
        private double GetSigmaCInf()
        {
            double result;
            result = ecd * 1e6 * curv * (dadosT.AltBanzo + dadosT.AltAlma - zg);
            return result;
        }

        /// <summary>
        /// Cracking moment in kN.m: the M that raises the bottom-fibre stress M·(h − zg)/I to Fctm.
        /// The factor 1000 turns Fctm from MPa into kN/m². Example: I = 0.01 m⁴, h − zg = 0.5 m and
        /// Fctm = 2.9 MPa give 0.01 / 0.5 · 2900 = 58 kN.m.
        /// </summary>
        private double GetMCr()
        {
            double result;
            result = inerNFiss / (dadosT.AltBanzo + dadosT.AltAlma - zg) * betao.Fctm * 1000;
            return result;
        }

        /// <summary>
        /// Builds the log one line per value, starting from an unset reg. Stresses are divided by
        /// 1000 to print in MPa. The cracking moment is printed only when tipo is "estSec".
        /// </summary>
        private void AddReg()
        {
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + dc.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "M = " + m.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Ec = " + ecd.ToString("N2") + " GPa");
            reg = Registo.AddNextLineText(reg, "zg = " + zg.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Inércia não fissurada = " + inerNFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg, "x = " + x.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m");
            }
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            }
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
            if (tipo == "estSec")
            {
                reg = Registo.AddNextLineText(reg, "Mfend = " + mCr.ToString("N2") + " kN.m");
            }
        }

        /// <summary>
        /// Read-only results, fixed once the constructor has run.
        /// </summary>
        public double ExtCSup { get { return extCSup; } }
        public double ExtCInf { get { return extCInf; } }

        public double ExtSSup { get { return extSSup; } }
        public double ExtSInf { get { return extSInf; } }

        public double SigmaCSup { get { return sigmaCSup; } }
        public double SigmaCInf { get { return sigmaCInf; } }

        public double SigmaSSup { get { return sigmaSSup; } }
        public double SigmaSInf { get { return sigmaSInf; } }

        public double X { get { return x; } }
        public double InerNFiss { get { return inerNFiss; } }
        public double MCr { get { return mCr; } }
        public bool ImpCalc { get { return impCalc; } }
    }

    /// <summary>
    /// Bending with axial force: the axial strain at the centroid plus the curvature give a linear
    /// strain profile. The zero of that profile gives the neutral axis depth x, and ImpCalc is
    /// raised when that depth falls outside the section.
    /// </summary>
    class TensTNFissFC
    {
        //Final
        private double extCSup;
        private double extCInf;

        private double extSSup;
        private double extSInf;

        private double sigmaCSup;
        private double sigmaCInf;

        private double sigmaSSup;
        private double sigmaSInf;

        private double x;
        private double inerNFiss;
        private double mCr;

        private DadosT dadosT;
        private Betao betao;
        private Aco aco;

        private bool impCalc;

        /// <summary>
        /// Homogenized area in m², used to turn N into the uniform axial strain extO.
        /// </summary>
        private double areaBetaoHomog;

        private double d;
        private double dc;
        private double coefHomogen;
        private double zg;
        private double n;
        private double m;
        /// <summary>
        /// f is the depth at which N is taken to act. It is set to zg, so the term n·(f − zg) in
        /// mtransf and in GetMCr is zero and mtransf equals M.
        /// </summary>
        private double f;
        /// <summary>
        /// es = M/N − e, where e = d − f is the distance from the line of N to the bottom steel. es
        /// goes to the log.
        /// </summary>
        private double es;
        private double e;
        private double mtransf;
        private double extO;
        private double curv;
        private double ecd;

        private string reg;

        private string tipo;

        public TensTNFissFC(DadosT dadTIn, Betao betIn, Aco acoIn, double N, double M, double CoefH, ref string regOut, string tipIn)
        {
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;

            tipo = tipIn;
            
            impCalc = false;

            d = dadosT.AltBanzo + dadosT.AltAlma - dadosT.Recob;
            dc = dadosT.Recob;
            n = N;
            m = M;
            coefHomogen = CoefH;
            ecd = aco.Es / coefHomogen;
            zg = GetZg();
            f = zg;
            e = d - f;
            // With N = 0 this division gives an infinite or NaN es.
            es = m / n - e;
            areaBetaoHomog = GetAreaBetHom();
            inerNFiss = GetInerNFiss();
            mtransf = m + n * (f - zg);
            // Axial strain N / (Ec·A). For N = -500 kN, Ec = 30 GPa and A = 0.38 m² it is -500 /
            // (3e7·0.38) = -4.39e-5.
            extO = 1 / (ecd * 1e6) * (n / areaBetaoHomog);
            curv = 1 / (ecd * 1e6) * (mtransf / inerNFiss);
            sigmaCSup = GetSigmaCSup();
            if (dadosT.ArmSupExi)
            {
                sigmaSSup = GetSigmaSSup();
            }
            else
            {
                sigmaSSup = 0;
            }
            if (dadosT.ArmInfExi)
            {
                sigmaSInf = GetSigmaSInf();
            }
            else
            {
                sigmaSInf = 0;
            }
            sigmaCInf = GetSigmaCInf();
            extCSup = sigmaCSup / (ecd * 1e6);
            extSSup = sigmaSSup / (aco.Es * 1e6);
            extSInf = sigmaSInf / (aco.Es * 1e6);
            extCInf = sigmaCInf / (ecd * 1e6);
            x = GetX();
            mCr = GetMCr();

            AddReg();
            regOut = regOut + reg;

            // Runs after the log is appended, so the log is written even when the depth is
            // flagged.
            VerifX();
        }

        private double GetZg()
        {
            double result;

            double a = dadosT.AltBanzo / 2;
            double b = dadosT.AltBanzo * dadosT.LargBanzo;
            double c = dadosT.AltBanzo + dadosT.AltAlma / 2;
            double h = dadosT.LargAlma * dadosT.AltAlma;
            double j = dc;
            double k = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double l = d;
            double s = (coefHomogen - 1) * dadosT.AreaAcoInf;

            result = (a * b + c * h + j * k + l * s) / (b + h + k + s);
            return result;
        }
        /// <summary>
        /// Web plus flange plus (α − 1) times each steel area, the same parts whose weighted sum is
        /// the denominator in GetZg.
        /// </summary>
        private double GetAreaBetHom()
        {
            double result;

            double a = dadosT.AltBanzo * dadosT.LargBanzo;
            double b = dadosT.LargAlma * dadosT.AltAlma;
            double c = (coefHomogen - 1) * dadosT.AreaAcoSup;
            double h = (coefHomogen - 1) * dadosT.AreaAcoInf;

            result = a + b + c + h;
            return result;
        }
        private double GetInerNFiss()
        {
            double result;

            double a = dadosT.LargBanzo * Math.Pow(dadosT.AltBanzo, 3) / 12 + dadosT.LargBanzo * dadosT.AltBanzo * Math.Pow(zg - dadosT.AltBanzo / 2, 2);
            double b = dadosT.LargAlma * Math.Pow(dadosT.AltAlma, 3) / 12 + dadosT.LargAlma * dadosT.AltAlma * Math.Pow(dadosT.AltBanzo + dadosT.AltAlma / 2 - zg, 2);
            double c = (coefHomogen - 1) * dadosT.AreaAcoSup * Math.Pow(zg - dc, 2);
            double h = (coefHomogen - 1) * dadosT.AreaAcoInf * Math.Pow(d - zg, 2);

            result = a + b + c + h;
            return result;
        }

        /// <summary>
        /// Each stress is the modulus times the total strain extO + ψ·(z − zg) at depth z, using Ec
        /// for concrete and Es for steel.
        /// </summary>
        private double GetSigmaCSup()
        {
            double result;
            result = ecd * 1e6 * (extO + curv * (-zg));
            return result;
        }
        private double GetSigmaSSup()
        {
            double result;
            result = aco.Es * 1e6 * (extO + curv * (-zg + dc));
            return result;
        }
        private double GetSigmaSInf()
        {
            double result;
            result = aco.Es * 1e6 * (extO + curv * (d - zg));
            return result;
        }
        private double GetSigmaCInf()
        {
            double result;
            result = ecd * 1e6 * (extO + curv * (dadosT.AltBanzo + dadosT.AltAlma - zg));
            return result;
        }
        /// <summary>
        /// Neutral axis depth from the top fibre, where extO + ψ·(x − zg) = 0, so x = zg − extO/ψ.
        /// Example: extO = -4.39e-5, ψ = 3.33e-4 and zg = 0.289 give x = 0.289 + 0.132 = 0.421 m.
        /// With M = 0 the curvature is zero and the division gives an infinite or NaN depth.
        /// </summary>
        private double GetX()
        {
            double result;
            result = -(extO / curv) + zg;
            return result;
        }
        /// <summary>
        /// Here the bottom-fibre stress is Ec·extO + M·(h − zg)/I, so the M that makes it equal
        /// Fctm is (Fctm·1000 − Ec·extO)·I/(h − zg). A negative extO raises the result and a
        /// positive one lowers it.
        /// </summary>
        private double GetMCr()
        {
            double result;
            result = (betao.Fctm * 1000 - ecd * 1e6 * extO) * inerNFiss / (dadosT.AltBanzo + dadosT.AltAlma - zg) - n * (f - zg);
            return result;
        }

        /// <summary>
        /// Flags x below 0 or beyond the total height, where the strain has one sign over the whole
        /// section. A NaN x fails both comparisons and is not flagged. An infinite x is flagged.
        /// </summary>
        private void VerifX()
        {
            if (x < 0 | x > dadosT.AltAlma + dadosT.AltBanzo)
            {
                impCalc = true;
            }
        }

        /// <summary>
        /// Same log as the bending case, plus N, f, es, the homogenized area, the transformed
        /// moment and extO.
        /// </summary>
        private void AddReg()
        {
            reg = Registo.AddNextLineText(reg, "d = " + d.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "dc = " + dc.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "N = " + n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "M = " + m.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Ec = " + ecd.ToString("N2") + " GPa");
            reg = Registo.AddNextLineText(reg, "zg = " + zg.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "f = " + f.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "es = " + es.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "Área de betão homogeneizada = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "Inércia não fissurada = " + inerNFiss.ToString("N5") + " m4");
            reg = Registo.AddNextLineText(reg, "Momento transformado = " + mtransf.ToString("N2") + " kN.m");
            reg = Registo.AddNextLineText(reg, "εo = " + extO.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "ψ = " + curv.ToString("E5") + " m-1");
            reg = Registo.AddNextLineText(reg, "x = " + x.ToString("N3") + " m");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m");
            }
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            }
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
            if (tipo == "estSec")
            {
                reg = Registo.AddNextLineText(reg, "Mfend = " + mCr.ToString("N2") + " kN.m");
            }
        }

        public double ExtCSup { get { return extCSup; } }
        public double ExtCInf { get { return extCInf; } }

        public double ExtSSup { get { return extSSup; } }
        public double ExtSInf { get { return extSInf; } }

        public double SigmaCSup { get { return sigmaCSup; } }
        public double SigmaCInf { get { return sigmaCInf; } }

        public double SigmaSSup { get { return sigmaSSup; } }
        public double SigmaSInf { get { return sigmaSInf; } }

        public double X { get { return x; } }
        public double InerNFiss { get { return inerNFiss; } }
        public double MCr { get { return mCr; } }
        public bool ImpCalc { get { return impCalc; } }
    }

    /// <summary>
    /// Pure axial case: N is spread uniformly over the homogenized area, so both concrete fibres
    /// get the same stress and steel carries α times it. No moment is applied and x is set to 0.
    /// </summary>
    class TensTNFissEAComp
    {
        //Final
        private double extCSup;
        private double extCInf;

        private double extSSup;
        private double extSInf;

        private double sigmaCSup;
        private double sigmaCInf;

        private double sigmaSSup;
        private double sigmaSInf;

        private double x;
        private bool impCalc;

        private DadosT dadosT;
        private Betao betao;
        private Aco aco;
        private double coefHomogen;
        private double areaBetaoHomog;
        private double n;
        private double m;
        private string reg;

        private string tipo;

        public TensTNFissEAComp(DadosT dadTIn, Betao betIn, Aco acoIn, double N, double coefH, ref string regOut, string tipIn)
        {
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;

            tipo = tipIn;

            impCalc = false;

            coefHomogen = coefH;
            // Example: 0.38 m² of concrete, α = 6.67 and 0.002 m² of steel in total give 0.38 +
            // 5.67·0.002 = 0.3913 m².
            areaBetaoHomog = dadosT.LargAlma * dadosT.AltAlma + dadosT.LargBanzo * dadosT.AltBanzo + (coefHomogen - 1) * (dadosT.AreaAcoInf + dadosT.AreaAcoSup);
            n = N;
            m = 0;
            sigmaCSup = GetSigmaCSup();
            if (dadosT.ArmSupExi)
            {
                sigmaSSup = GetSigmaSSup();
            }
            else
            {
                sigmaSSup = 0;
            }
            if (dadosT.ArmInfExi)
            {
                sigmaSInf = GetSigmaSInf();
            }
            else
            {
                sigmaSInf = 0;
            }
            sigmaCInf = GetSigmaCInf();
            // Concrete strain is σ·α/Es, the same as σ/Ec with Ec = Es/α. Steel strain is ασ/Es.
            // So every computed strain comes out equal.
            extCSup = sigmaCSup * coefHomogen / (aco.Es * 1e6);
            extSSup = sigmaSSup / (aco.Es * 1e6);
            extSInf = sigmaSInf / (aco.Es * 1e6);
            extCInf = sigmaCInf * coefHomogen / (aco.Es * 1e6);
            x = 0;

            AddReg();
            regOut = regOut + reg;
        }
        
        /// <summary>
        /// Uniform stress N/A in kN/m². The top and bottom concrete methods return the same value.
        /// </summary>
        private double GetSigmaCSup()
        {
            double result;
            result = n / areaBetaoHomog;
            return result;
        }
        /// <summary>
        /// Steel stress is α times the concrete stress at the same strain.
        /// </summary>
        private double GetSigmaSSup()
        {
            double result;
            result = coefHomogen * (n / areaBetaoHomog);
            return result;
        }
        private double GetSigmaSInf()
        {
            double result;
            result = coefHomogen * (n / areaBetaoHomog);
            return result;
        }
        private double GetSigmaCInf()
        {
            double result;
            result = n / areaBetaoHomog;
            return result;
        }

        private void VerifX()
        {
            if (x < 0 | x > dadosT.AltAlma + dadosT.AltBanzo)
            {
                impCalc = true;
            }
        }

        private void AddReg()
        {
            reg = Registo.AddNextLineText(reg, "N = " + n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Área de betão homogeneizada = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m");
            }
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            }
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
        }

        public double ExtCSup { get { return extCSup; } }
        public double ExtCInf { get { return extCInf; } }

        public double ExtSSup { get { return extSSup; } }
        public double ExtSInf { get { return extSInf; } }

        public double SigmaCSup { get { return sigmaCSup; } }
        public double SigmaCInf { get { return sigmaCInf; } }

        public double SigmaSSup { get { return sigmaSSup; } }
        public double SigmaSInf { get { return sigmaSInf; } }

        public double X { get { return x; } }
        public bool ImpCalc { get { return impCalc; } }
    }

    /// <summary>
    /// Pure axial case computed as in the compression class, with the cracking force NCr added.
    /// </summary>
    class TensTNFissEATrac
    {
        //Final
        private double extCSup;
        private double extCInf;

        private double extSSup;
        private double extSInf;

        private double sigmaCSup;
        private double sigmaCInf;

        private double sigmaSSup;
        private double sigmaSInf;

        private double x;
        private double nCr;

        private DadosT dadosT;
        private Betao betao;
        private Aco aco;
        private double coefHomogen;
        private double areaBetaoHomog;

        private double n;
        private double m;

        private bool impCalc;
        private string reg;

        private string tipo;

        public TensTNFissEATrac(DadosT dadTIn, Betao betIn, Aco acoIn, double N, double coefH, ref string regOut, string tipIn)
        {
            dadosT = dadTIn;
            betao = betIn;
            aco = acoIn;

            tipo = tipIn;
            
            impCalc = false;

            coefHomogen = coefH;
            areaBetaoHomog = dadosT.LargAlma * dadosT.AltAlma + dadosT.LargBanzo * dadosT.AltBanzo + (coefHomogen - 1) * (dadosT.AreaAcoInf + dadosT.AreaAcoSup);
            n = N;
            m = 0;
            sigmaCSup = GetSigmaCSup();
            if (dadosT.ArmSupExi)
            {
                sigmaSSup = GetSigmaSSup();
            }
            else
            {
                sigmaSSup = 0;
            }
            if (dadosT.ArmInfExi)
            {
                sigmaSInf = GetSigmaSInf();
            }
            else
            {
                sigmaSInf = 0;
            }
            sigmaCInf = GetSigmaCInf();
            extCSup = sigmaCSup * coefHomogen / (aco.Es * 1e6);
            extSSup = sigmaSSup / (aco.Es * 1e6);
            extSInf = sigmaSInf / (aco.Es * 1e6);
            extCInf = sigmaCInf * coefHomogen / (aco.Es * 1e6);
            x = 0;
            nCr = GetNCr();

            AddReg();
            regOut = regOut + reg;
        }

        private double GetSigmaCSup()
        {
            double result;
            result = n / areaBetaoHomog;
            return result;
        }
        private double GetSigmaSSup()
        {
            double result;
            result = coefHomogen * (n / areaBetaoHomog);
            return result;
        }
        private double GetSigmaSInf()
        {
            double result;
            result = coefHomogen * (n / areaBetaoHomog);
            return result;
        }
        private double GetSigmaCInf()
        {
            double result;
            result = n / areaBetaoHomog;
            return result;
        }
        /// <summary>
        /// Axial force in kN at which the uniform stress N/A reaches Fctm: Fctm·1000·A. Example:
        /// Fctm = 2.9 MPa and A = 0.3913 m² give 1134.8 kN.
        /// </summary>
        private double GetNCr()
        {
            double result;
            result = betao.Fctm * 1000 * areaBetaoHomog;
            return result;
        }

        /// <summary>
        /// Same log as the compression class, plus NCr printed as Nfend when tipo is "estSec".
        /// </summary>
        private void AddReg()
        {
            reg = Registo.AddNextLineText(reg, "N = " + n.ToString("N2") + " kN");
            reg = Registo.AddNextLineText(reg, "α = " + coefHomogen.ToString("N2"));
            reg = Registo.AddNextLineText(reg, "Área de betão homogeneizada = " + areaBetaoHomog.ToString("N4") + " m2");
            reg = Registo.AddNextLineText(reg, "εc = " + extCSup.ToString("N6") + " m");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "εs' = " + extSSup.ToString("N6") + " m");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "εs = " + extSInf.ToString("N6") + " m");
            }
            reg = Registo.AddNextLineText(reg, "εc' = " + extCInf.ToString("N6") + " m");
            reg = Registo.AddNextLineText(reg, "σc = " + (sigmaCSup / 1000).ToString("N2") + " MPa");
            if (dadosT.ArmSupExi)
            {
                reg = Registo.AddNextLineText(reg, "σs' = " + (sigmaSSup / 1000).ToString("N2") + " MPa");
            }
            if (dadosT.ArmInfExi)
            {
                reg = Registo.AddNextLineText(reg, "σs = " + (sigmaSInf / 1000).ToString("N2") + " MPa");
            }
            reg = Registo.AddNextLineText(reg, "σc' = " + (sigmaCInf / 1000).ToString("N2") + " MPa");
            if (tipo == "estSec")
            {
                reg = Registo.AddNextLineText(reg, "Nfend = " + nCr.ToString("N2") + " kN");
            }
        }

        public double ExtCSup { get { return extCSup; } }
        public double ExtCInf { get { return extCInf; } }

        public double ExtSSup { get { return extSSup; } }
        public double ExtSInf { get { return extSInf; } }

        public double SigmaCSup { get { return sigmaCSup; } }
        public double SigmaCInf { get { return sigmaCInf; } }

        public double SigmaSSup { get { return sigmaSSup; } }
        public double SigmaSInf { get { return sigmaSInf; } }

        public double X { get { return x; } }
        public double NCr { get { return nCr; } }
        public bool ImpCalc { get { return impCalc; } }
    }

}

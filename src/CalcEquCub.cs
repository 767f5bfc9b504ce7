using System;

namespace Programa_ELUt
{
    class CalcEquCub
    {
        private double a;
        private double b;
        private double c;
        private double d;
        private double sol1;
        private double sol2;
        private double sol3;
        private double solucao;
        private bool solRealUnica;

        public CalcEquCub(double A, double B, double C, double D)
        {
            a = A;
            b = B;
            c = C;
            d = D;
            solRealUnica = false;

            // Depressed-cubic coefficients for the substitution x = t - b/(3a). Coefficient a must
            // be nonzero: every step divides by it, and a zero a gives infinities or NaN instead
            // of an exception.
            double p = (3 * c / a - (b * b) / (a * a)) / 3;
            p.ToString();
            double q = (2 * (b * b * b) / (a * a * a) - 9 * b * c / (a * a) + 27 * d / a) / 27;
            q.ToString();
            // The sign of delta chooses the method. If delta <= 0 there are three real roots
            // (trigonometric form). If delta > 0 there is one real root plus a complex pair
            // (Cardano form).
            double delta = (q * q) / 4 + (p * p * p) / 27;
            delta.ToString();
            double m; double n1; double n2; double x;
            if (delta <= 0)
            {
                // Phi equals -p³/27. This branch only runs when p <= 0, so Phi is non-negative and
                // the square root is real.
                double Phi = (q * q) / 4 - delta;
                double raiz_de_Phi = Math.Pow(Phi, 0.5);
                raiz_de_Phi.ToString();
                // Math.Pow returns NaN for a negative base with a fractional exponent. Every cube
                // root here is therefore taken of a non-negative value, and the later branches
                // split on sign for that reason.
                double cubo_da_raiz_de_Phi = Math.Pow(raiz_de_Phi, 0.333333333333333333);
                cubo_da_raiz_de_Phi.ToString();
                // Example for x³ - 7x + 6: p = -7, q = 6, delta ≈ -3.70. The cube root of
                // sqrt(Phi) is ≈ 1.528, and acos(-0.842) ≈ 2.572.
                double arcCos_de_Magia = Math.Acos(0 - q / (2 * raiz_de_Phi));
                arcCos_de_Magia.ToString();
                double n = cubo_da_raiz_de_Phi * (-1);
                n.ToString();
                double cos = Math.Cos(arcCos_de_Magia / 3);
                cos.ToString();
                double raiz3vezesSen = Math.Pow(3, 0.5) * Math.Sin(arcCos_de_Magia / 3);
                raiz3vezesSen.ToString();
                double m2 = b / (3 * a) * (-1);
                m2.ToString();
                // Continuing the example: the roots come out as 2 here, then -3 (sol2) and 1
                // (sol3).
                m = 2 * cubo_da_raiz_de_Phi * Math.Cos(arcCos_de_Magia / 3) - b / (3 * a);
                sol1 = m;
                n1 = n * (cos + raiz3vezesSen) + m2;
                sol2 = n1;
                n2 = n * (cos - raiz3vezesSen) + m2;
                sol3 = n2;
                solRealUnica = false;
            }

            // Cardano branch. sol1 is the only real root, and solucao mirrors it.
            if (delta > 0)
            {
                double frs = 0 - q;
                double nsUm2Sig = frs / 2 + Math.Pow(delta, 0.5);
                nsUm2Sig.ToString();
                // The cube root of -q/2 + sqrt(delta) is taken directly when non-negative.
                // Otherwise it is taken of the negated value and then negated back, to stay clear
                // of the NaN from Pow.
                if (nsUm2Sig >= 0)
                {
                    double cbr = Math.Pow(nsUm2Sig, 0.333333333333333333);
                    double cbrC = cbr;
                    cbrC.ToString();
                    double ns = frs / 2 - Math.Pow(delta, 0.5);
                    ns.ToString();
                    double tr = 0.333333333333333333;
                    tr.ToString();

                    // The second Cardano term -q/2 - sqrt(delta) gets the same sign treatment.
                    // Here mobil holds the cube root of its magnitude, so cbr - mobil is the sum
                    // of the two signed cube roots.
                    if (ns < 0)
                    {
                        double mobil = Math.Pow(0 - ns, 0.333333333333333333);
                        double mobilC = mobil;
                        mobilC.ToString();
                        double mobil1 = cbr - mobil - (b) / (3 * a);
                        sol1 = mobil1;
                        double mobil2 = 0 - ((cbr - mobil) / 2) - (b) / (3 * a);
                        double mobil3 = (cbr + mobil) * (Math.Sqrt(3) / 2);
                        sol2 = mobil2 + mobil3;
                        double mobil4 = 0 - ((cbr - mobil) / 2) - (b) / (3 * a);
                        double mobil5 = (cbr + mobil) * Math.Sqrt(3) / 2;
                        sol3 = mobil4 + mobil5;
                        solRealUnica = true;
                        solucao = sol1;
                    }

                    if (ns >= 0)
                    {
                        double mobil29 = Math.Pow(0 - (0 - ns), 0.333333333333333333);
                        double mobil30 = mobil29;
                        mobil30.ToString();
                        double mobil31 = cbr + mobil30 - b / (3 * a);
                        sol1 = mobil31;
                        double mobil32 = 0 - ((cbr + mobil30) / 2) - b / (3 * a);
                        double mobil33 = (cbr - mobil30) * (Math.Sqrt(3) / 2);
                        sol2 = mobil32 + mobil33;
                        double mobil34 = 0 - ((cbr + mobil30) / 2) - b / (3 * a);
                        double mobil35 = (cbr - mobil30) * Math.Sqrt(3) / 2;
                        sol3 = mobil34 + mobil35;
                        solRealUnica = true;
                        solucao = sol1;
                    }
                }

                if (nsUm2Sig < 0)
                {
                    double rCUminusNSalgoC = Math.Pow(0 - nsUm2Sig, 0.333333333333333333);
                    // Restores the sign stripped off before the cube root.
                    double rCUminusNSalgoCC = 0 - rCUminusNSalgoC;
                    rCUminusNSalgoCC.ToString();
                    double nsNeg = frs / 2 - Math.Pow(delta, 0.5);
                    nsNeg.ToString();

                    if (nsNeg < 0)
                    {
                        double mobil19 = Math.Pow(0 - nsNeg, 0.333333333333333333);
                        double mobil20 = mobil19;
                        mobil20.ToString();
                        double mobil21 = rCUminusNSalgoCC - mobil20 - b / (3 * a);
                        sol1 = mobil21;
                        double mobil22 = 0 - ((rCUminusNSalgoCC - mobil20) / 2) - b / (3 * a);
                        double mobil23 = (rCUminusNSalgoCC + mobil20) * (Math.Sqrt(3) / 2);
                        sol2 = mobil22 + mobil23;
                        double mobil24 = 0 - ((rCUminusNSalgoCC - mobil20) / 2) - b / (3 * a);
                        double mobil25 = (rCUminusNSalgoCC + mobil20) * Math.Sqrt(3) / 2;
                        sol3 = mobil24 + mobil25;
                        solRealUnica = true;
                        solucao = sol1;
                    }

                    if (nsNeg >= 0)
                    {
                        double mobil39 = Math.Pow(0 - (0 - nsNeg), 0.333333333333333333);
                        double mobil40 = mobil39;
                        mobil40.ToString();
                        double mobil41 = rCUminusNSalgoCC + mobil40 - b / (3 * a);
                        sol1 = mobil41;
                        double mobil42 = 0 - ((rCUminusNSalgoCC + mobil40) / 2) - b / (3 * a);
                        double mobil43 = (rCUminusNSalgoCC - mobil40) * (Math.Sqrt(3) / 2);
                        sol2 = mobil42 + mobil43;
                        double mobil44 = 0 - ((rCUminusNSalgoCC + mobil40) / 2) - b / (3 * a);
                        double mobil45 = (rCUminusNSalgoCC - mobil40) * Math.Sqrt(3) / 2;
                        sol3 = mobil44 + mobil45;
                        solRealUnica = true;
                        solucao = sol1;
                    }
                }
            }

            // Triple root when p = q = 0. This test runs after the delta <= 0 branch and
            // overwrites its results. For (x - r)³, d/a = -r³, so -cbrt(d/a) = r. Sign and Abs
            // keep Pow off negative bases.
            if (delta == 0 && p == 0 && q == 0)
            {
                x = Math.Sign(d / a) * Math.Pow(Math.Abs(d / a), 0.333333333333333333) * (-1);
                sol1 = x;
                sol2 = x;
                sol3 = x;
                // Marked as a single real root because all three values coincide.
                solRealUnica = true;
                solucao = sol1;
            }
        }

        public double Sol1
        {
            get
            {
                return sol1;
            }
        }

        public double Sol2
        {
            get
            {
                return sol2;
            }
        }

        public double Sol3
        {
            get
            {
                return sol3;
            }
        }

        public double Solucao
        {
            get
            {
                return solucao;
            }
        }

        /// <summary>
        /// True after the Cardano branch or the triple-root case. It stays false after the
        /// trigonometric branch.
        /// </summary>
        public bool SolRealUnica
        {
            get
            {
                return solRealUnica;
            }
        }
    }
}

/*
 * Solves the cubic a·x³ + b·x² + c·x + d = 0 entirely in the constructor and exposes the roots
 * through read-only properties. The coefficients are reduced to the depressed form t³ + p·t + q =
 * 0 with x = t − b/(3a). The sign of the discriminant delta picks the method: a trigonometric
 * formula when delta ≤ 0, Cardano's cube-root sum when delta > 0. A final check for p = q = 0
 * overwrites the results with a triple root.
 */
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
        /// <summary>
        /// True in the delta &gt; 0 and triple-root cases; only then is solucao set to sol1,
        /// otherwise it keeps its default of 0.
        /// </summary>
        private bool solRealUnica;

        /// <summary>
        /// Every term is divided by a, so a must be nonzero for p, q and delta to be finite.
        /// </summary>
        public CalcEquCub(double A, double B, double C, double D)
        {
            a = A;
            b = B;
            c = C;
            d = D;
            solRealUnica = false;

            // Example: x³ − 6x² + 11x − 6 (roots 1, 2, 3) gives p = (33 − 36)/3 = −1, q = (−432 +
            // 594 − 162)/27 = 0 and delta = −1/27.
            double p = (3 * c / a - (b * b) / (a * a)) / 3;
            double q = (2 * (b * b * b) / (a * a * a) - 9 * b * c / (a * a) + 27 * d / a) / 27;
            double delta = (q * q) / 4 + (p * p * p) / 27;
            double m; double n1; double n2; double x;
            if (delta <= 0)
            {
                // Phi equals −p³/27, so its square root is the modulus r, the cube root of r
                // scales every root, and the angle is acos(−q/(2r)).
                double Phi = (q * q) / 4 - delta;
                double raiz_de_Phi = Math.Pow(Phi, 0.5);
                double cubo_da_raiz_de_Phi = Math.Pow(raiz_de_Phi, 0.333333333333333333);
                double arcCos_de_Magia = Math.Acos(0 - q / (2 * raiz_de_Phi));
                double n = cubo_da_raiz_de_Phi * (-1);
                double cos = Math.Cos(arcCos_de_Magia / 3);
                double raiz3vezesSen = Math.Pow(3, 0.5) * Math.Sin(arcCos_de_Magia / 3);
                double m2 = b / (3 * a) * (-1);
                // In the example Phi = 1/27, the scale is 27^(−1/6) ≈ 0.577 and the angle is
                // acos(0)/3 = π/6, so m = 2·0.577·0.866 + 2 = 3.
                m = 2 * cubo_da_raiz_de_Phi * Math.Cos(arcCos_de_Magia / 3) - b / (3 * a);
                sol1 = m;
                // The other roots use cos(θ ± 2π/3) = −(cos θ ± √3·sin θ)/2 with n the negated
                // scale: n1 = −0.577·(0.866 + 0.866) + 2 = 1 and n2 = −0.577·0 + 2 = 2.
                n1 = n * (cos + raiz3vezesSen) + m2;
                sol2 = n1;
                n2 = n * (cos - raiz3vezesSen) + m2;
                sol3 = n2;
                solRealUnica = false;
            }

            if (delta > 0)
            {
                double frs = 0 - q;
                double nsUm2Sig = frs / 2 + Math.Pow(delta, 0.5);
                // Math.Pow returns NaN for a negative base with a fractional exponent, so each
                // Cardano term's cube root is taken on its magnitude and the sign is restored by
                // hand, giving four sign combinations.
                if (nsUm2Sig >= 0)
                {
                    double cbr = Math.Pow(nsUm2Sig, 0.333333333333333333);
                    double ns = frs / 2 - Math.Pow(delta, 0.5);

                    // The second Cardano term -q/2 - sqrt(delta) gets the same sign treatment.
                    // Here cbrNs holds the cube root of its magnitude, so cbr - cbrNs is the sum
                    // of the two signed cube roots.
                    if (ns < 0)
                    {
                        double cbrNs = Math.Pow(0 - ns, 0.333333333333333333);
                        sol1 = cbr - cbrNs - b / (3 * a);
                        double parteReal2 = 0 - ((cbr - cbrNs) / 2) - b / (3 * a);
                        double parteImag2 = (cbr + cbrNs) * (Math.Sqrt(3) / 2);
                        sol2 = parteReal2 + parteImag2;
                        double parteReal3 = 0 - ((cbr - cbrNs) / 2) - b / (3 * a);
                        double parteImag3 = (cbr + cbrNs) * Math.Sqrt(3) / 2;
                        sol3 = parteReal3 + parteImag3;
                        solRealUnica = true;
                        solucao = sol1;
                    }

                    if (ns >= 0)
                    {
                        double cbrNs = Math.Pow(ns, 0.333333333333333333);
                        // For x³ − 1: p = 0, q = −1, delta = 1/4, the terms are 1 and 0, so cbr =
                        // 1, cbrNs = 0 and sol1 = 1.
                        sol1 = cbr + cbrNs - b / (3 * a);
                        double parteReal2 = 0 - ((cbr + cbrNs) / 2) - b / (3 * a);
                        double parteImag2 = (cbr - cbrNs) * (Math.Sqrt(3) / 2);
                        sol2 = parteReal2 + parteImag2;
                        double parteReal3 = 0 - ((cbr + cbrNs) / 2) - b / (3 * a);
                        double parteImag3 = (cbr - cbrNs) * Math.Sqrt(3) / 2;
                        sol3 = parteReal3 + parteImag3;
                        solRealUnica = true;
                        solucao = sol1;
                    }
                }

                if (nsUm2Sig < 0)
                {
                    double cbr = 0 - Math.Pow(0 - nsUm2Sig, 0.333333333333333333);
                    double nsNeg = frs / 2 - Math.Pow(delta, 0.5);

                    if (nsNeg < 0)
                    {
                        double cbrNs = Math.Pow(0 - nsNeg, 0.333333333333333333);
                        sol1 = cbr - cbrNs - b / (3 * a);
                        double parteReal2 = 0 - ((cbr - cbrNs) / 2) - b / (3 * a);
                        double parteImag2 = (cbr + cbrNs) * (Math.Sqrt(3) / 2);
                        sol2 = parteReal2 + parteImag2;
                        double parteReal3 = 0 - ((cbr - cbrNs) / 2) - b / (3 * a);
                        double parteImag3 = (cbr + cbrNs) * Math.Sqrt(3) / 2;
                        sol3 = parteReal3 + parteImag3;
                        solRealUnica = true;
                        solucao = sol1;
                    }

                    if (nsNeg >= 0)
                    {
                        double cbrNs = Math.Pow(nsNeg, 0.333333333333333333);
                        sol1 = cbr + cbrNs - b / (3 * a);
                        double parteReal2 = 0 - ((cbr + cbrNs) / 2) - b / (3 * a);
                        double parteImag2 = (cbr - cbrNs) * (Math.Sqrt(3) / 2);
                        sol2 = parteReal2 + parteImag2;
                        double parteReal3 = 0 - ((cbr + cbrNs) / 2) - b / (3 * a);
                        double parteImag3 = (cbr - cbrNs) * Math.Sqrt(3) / 2;
                        sol3 = parteReal3 + parteImag3;
                        solRealUnica = true;
                        solucao = sol1;
                    }
                }
            }

            // With p = q = 0, d/a equals (b/(3a))³, so the negated signed cube root of d/a is
            // −b/(3a); this block runs last so it replaces whatever the delta ≤ 0 branch stored.
            if (delta == 0 && p == 0 && q == 0)
            {
                x = Math.Sign(d / a) * Math.Pow(Math.Abs(d / a), 0.333333333333333333) * (-1);
                sol1 = x;
                sol2 = x;
                sol3 = x;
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

        public bool SolRealUnica
        {
            get
            {
                return solRealUnica;
            }
        }
    }
}

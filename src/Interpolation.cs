namespace Programa_ELUt
{
    public static class Interpolation
    {
        /// <summary>
        /// Interpolação linear entre os pontos (x0, y0) e (x1, y1) para a abcissa x.
        /// </summary>
        public static double LinearInterpolation(double x0, double y0, double x1, double y1, double x)
        {
            return y0 + (y1 - y0) * (x - x0) / (x1 - x0);
        }
    }
}

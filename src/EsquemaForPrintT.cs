/*
 * Draws a scaled T-shaped section (a wide flange over a narrower, centred web) with its
 * reinforcing bars, dimension lines and text legends into a bitmap that callers read through the
 * Bitmap property. All the drawing happens in the constructor. It converts the DadosT measurements
 * to pixels so that the larger of total height and flange width becomes 250 pixels, and stores
 * those sizes and the section's corners in fields. It then calls the private helpers, which read
 * those fields and paint on the shared Graphics object. Because the helpers take their geometry
 * from fields rather than parameters, they only give correct output after the scaling and corner
 * steps have run.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace Programa_ELUt
{
    /// <summary>
    /// Each instance paints its picture once, during construction, and keeps the Graphics object
    /// bound to its own bitmap.
    /// </summary>
    public class EsquemaForPrintT
    {

        Bitmap bitmap; //define el dibujo
        Graphics graphics; //define espacio de dibujo

            //Variables para el cálculo
            Pen penBetao = new Pen(Color.Gray, 4);
            Pen penAco = new Pen(Color.Black, 2);
            Pen penCotas = new Pen(Color.Black, 1);
            /// <summary>
            /// Pixels per drawing unit, chosen in the constructor so the section's larger overall
            /// dimension maps to 250 pixels.
            /// </summary>
            double escala;
            int altTotal;
            int largBanzo;
            int altBanzo;
            int largAlma;
            int altAlma;
            /// <summary>
            /// Cover in pixels: the offset from a concrete face to the bar centres, used for bar
            /// placement and for the cover dimension line.
            /// </summary>
            int recob;
            int numVaroesSup;
            int diamArmSup;
            int numVaroesInf;
            int diamArmInf;
            /// <summary>
            /// Top-left corner of the flange in bitmap pixels, placed so the whole section is
            /// centred in the bitmap.
            /// </summary>
            int localXBanzo;
            int localYBanzo;
            /// <summary>
            /// Top-left corner of the web; its top edge coincides with the flange's bottom edge.
            /// </summary>
            int localXAlma;
            int localYAlma;
            /// <summary>
            /// Pixel diameters of the single equivalent bar drawn when reinforcement is given as an
            /// area instead of a bar count.
            /// </summary>
            int diamVarGenSup;
            int diamVarGenInf;
        //Variables gráficas
            SolidBrush brushBetao = new SolidBrush(Color.LightGray);
            SolidBrush brushAco = new SolidBrush(Color.Black);
            SolidBrush brushCotas = new SolidBrush(Color.Black);

        public EsquemaForPrintT(int larg, int alt, DadosT dadosT, DadosElem dadosElem)
        {
            //Cria o espaço de desenho
            bitmap = new Bitmap(larg, alt);
            //Recupera o gráfico
            graphics = Graphics.FromImage(bitmap);
            //Propriedades da imagem
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            //Tom de fundo da molura
            graphics.Clear(Color.White);
            //Define a escala
            double soma = dadosT.AltBanzo + dadosT.AltAlma;
            // The larger of total height and flange width sets the scale. For example, a flange
            // height of 0.2 plus a web height of 0.6 gives 0.8, which beats a flange width of 0.5,
            // so escala = 250 / 0.8 = 312.5.
            if (soma >= dadosT.LargBanzo)
            {
                escala = 250 / soma;
            }
            else
            {
                escala = 250 / dadosT.LargBanzo;
            }
            //Conversão para variáveis de desenho
            altBanzo = Convert.ToInt32(dadosT.AltBanzo * escala);
            largBanzo = Convert.ToInt32(dadosT.LargBanzo * escala);
            altAlma = Convert.ToInt32(dadosT.AltAlma * escala);
            largAlma = Convert.ToInt32(dadosT.LargAlma * escala);
            altTotal = altBanzo + altAlma;
            recob = Convert.ToInt32(dadosT.Recob * escala);
            // Bar counts are copied unscaled; only lengths and diameters are multiplied by escala.
            numVaroesSup = Convert.ToInt32(dadosT.NumVaroesSup);
            diamArmSup = Convert.ToInt32(dadosT.DiametroSup * escala);
            numVaroesInf = Convert.ToInt32(dadosT.NumVaroesInf);
            diamArmInf = Convert.ToInt32(dadosT.DiametroInf * escala);
            diamVarGenSup = Convert.ToInt32(dadosT.DiamEqSup * escala);
            diamVarGenInf = Convert.ToInt32(dadosT.DiamEqInf * escala);

            /*
             * Desenho do betão
             * */
            //Determina os cantos do betão
            localXBanzo = bitmap.Width / 2 - largBanzo / 2;
            localYBanzo = bitmap.Height / 2 - altTotal / 2;
            //Desenha o contorno do betão
                //Betão correspondente ao banzo
            graphics.DrawLine(penBetao,
                localXBanzo - 1, localYBanzo,
                localXBanzo + largBanzo + 1, localYBanzo);
            graphics.DrawLine(penBetao,
                localXBanzo, localYBanzo - 1,
                localXBanzo, localYBanzo + altBanzo + 1);
            graphics.DrawLine(penBetao,
                localXBanzo + largBanzo, localYBanzo - 1,
                localXBanzo + largBanzo, localYBanzo + altBanzo + 1);
            // The flange's bottom edge is drawn as two segments, each running from an outer corner
            // in to one side of the web, so no line crosses the flange-web junction. The ±1 pixel
            // overhangs close the corners left by the 4-pixel pen.
            graphics.DrawLine(penBetao,
                localXBanzo - 1, localYBanzo + altBanzo,
                localXBanzo + largBanzo - largAlma - (largBanzo - largAlma) / 2 + 1,
                localYBanzo + altBanzo);
            graphics.DrawLine(penBetao,
                localXBanzo + largBanzo + 1, localYBanzo + altBanzo,
                localXBanzo + largAlma + (largBanzo - largAlma) / 2 - 1,
                localYBanzo + altBanzo);
            //Desenha o fundo do banzo
            graphics.FillRectangle(brushBetao, localXBanzo, localYBanzo, largBanzo, altBanzo);
                //Betão correspondente à alma
            localXAlma = bitmap.Width / 2 - largAlma / 2;
            // The web starts where the flange ends vertically. Its outline has only left, bottom
            // and right sides, so it merges with the flange; its fill starts one pixel higher so
            // the two grey areas meet with no gap.
            localYAlma = bitmap.Height / 2 - altTotal / 2 + altBanzo;
            graphics.DrawLine(penBetao,
                localXAlma, localYAlma + 1,
                localXAlma, localYAlma + altAlma + 1);
            graphics.DrawLine(penBetao,
                localXAlma - 1, localYAlma + altAlma,
                localXAlma + largAlma + 1, localYAlma + altAlma);
            graphics.DrawLine(penBetao,
                localXAlma + largAlma, localYAlma + 1,
                localXAlma + largAlma, localYAlma + altAlma + 1);
            //Desenha o fundo da alma
            graphics.FillRectangle(brushBetao, localXAlma, localYAlma - 1, largAlma, altAlma);

            /*
             * Desenho das armaduras
             * */
            if (dadosT.ArmSupExi)
            {
                // When individual bars were selected, each bar is drawn as a circle. Otherwise a
                // single band stands for the total area.
                if (dadosT.VarSupSel)
                {
                    DrawArmSup();
                }
                else
                {
                    DrawArmGen("sup");
                }
            }
            if (dadosT.ArmInfExi)
            {
                if (dadosT.VarInfSel)
                {
                    DrawArmInf();
                }
                else
                {
                    DrawArmGen("inf");
                }
            }

            /*
            * Desenho das cotas
            * */
            DrawLinhCotaAltBanzo(Convert.ToString(dadosT.AltBanzo));
            // The labels show the unscaled DadosT values, so the real dimensions appear as text
            // next to lines drawn at pixel scale.
            DrawLinhCotaAltAlma(Convert.ToString(dadosT.AltAlma));
            DrawLinhCotaLargBanzo(Convert.ToString(dadosT.LargBanzo));
            DrawLinhCotaLargAlma(Convert.ToString(dadosT.LargAlma));
            DrawLinhCotaRecob(Convert.ToString(dadosT.Recob));

            /*
            * Desenho das legendas
            * */
            LegArm(dadosT); //Legenda das armaduras
            // The unit label "[m]" covers every dimension text drawn above.
            LegUnid(); //Legenda das unidades
        }

        /// <summary>
        /// Spreads the upper bars across the flange width minus the cover on both sides, with their
        /// centres a cover distance below the flange top. A single bar is centred instead, which
        /// also avoids dividing by zero; a count of zero draws nothing.
        /// </summary>
        private void DrawArmSup()
        {
            for (int i = 1; i <= numVaroesSup; i++)
            {
                int largDistrib = largBanzo - recob * 2;
                int armSupX;

                if (numVaroesSup == 1)
                {
                    armSupX = localXBanzo + largBanzo / 2 - diamArmSup / 2;
                }
                else
                {
                    // The spacing is an integer quotient. With a flange width of 156, a cover of 9
                    // and 4 bars, the spacing is 138 / 3 = 46, and the centres sit at offsets 9,
                    // 55, 101 and 147. With 5 bars, 138 / 4 truncates to 34, so the last centre
                    // sits at 145.
                    armSupX = localXBanzo + recob + largDistrib / (numVaroesSup - 1) * (i - 1) - diamArmSup / 2;
                }

                int armSupY = localYBanzo + recob - diamArmSup / 2;

                graphics.DrawEllipse(penAco, armSupX, armSupY, diamArmSup, diamArmSup);
                graphics.FillEllipse(brushAco, armSupX, armSupY, diamArmSup, diamArmSup);
            }
        }
        /// <summary>
        /// Mirrors DrawArmSup for the lower bars, but spreads them across the web width and
        /// measures the cover up from the web's bottom edge.
        /// </summary>
        private void DrawArmInf()
        {
            for (int i = 1; i <= numVaroesInf; i++)
            {
                int largDistrib = largAlma - recob * 2;
                int armInfX;
                
                if (numVaroesInf == 1)
                {
                    armInfX = localXAlma + largAlma / 2 - diamArmInf / 2;
                }
                else
                {
                    armInfX = localXAlma + recob + largDistrib / (numVaroesInf - 1) * (i - 1) - diamArmInf / 2;
                }

                // The bar centre sits one cover distance above the web's bottom face. Subtracting
                // half the diameter turns that centre into the ellipse's top-left corner.
                int armInfY = localYAlma + altAlma - recob - diamArmInf / 2;

                graphics.DrawEllipse(penAco, armInfX, armInfY, diamArmInf, diamArmInf);
                graphics.FillEllipse(brushAco, armInfX, armInfY, diamArmInf, diamArmInf);
            }
        }

        /// <summary>
        /// Draws reinforcement given only as an area: one equivalent-diameter circle at each cover
        /// point, joined by a solid band as tall as that diameter. Any value other than "sup"
        /// selects the lower layer in the web.
        /// </summary>
        private void DrawArmGen(string armadura)
        {
            int largDistrib;
            int armX1;
            int armX2;
            int armY;
            int diamArm;
            if (armadura == "sup")
            {
                diamArm = diamVarGenSup;
                largDistrib = largBanzo - recob * 2;
                armX1 = localXBanzo + recob;
                armX2 = localXBanzo + largBanzo - recob;
                armY = localYBanzo + recob - diamArm / 2;
            }
            else
            {
                diamArm = diamVarGenInf;
                largDistrib = largAlma - recob * 2;
                armX1 = localXAlma + recob;
                armX2 = localXAlma + largAlma - recob;
                armY = localYAlma + altAlma - recob - diamArm / 2;
            }

            graphics.DrawEllipse(penAco, armX1 - diamArm / 2, armY, diamArm, diamArm);
            graphics.FillEllipse(brushAco, armX1 - diamArm / 2, armY, diamArm, diamArm);
            graphics.DrawEllipse(penAco, armX2 - diamArm / 2, armY, diamArm, diamArm);
            graphics.FillEllipse(brushAco, armX2 - diamArm / 2, armY, diamArm, diamArm);

            // The band's top edge is at armY, the circles' top edge, and its length equals the
            // distance between the two circle centres, so it runs exactly from centre to centre.
            graphics.DrawRectangle(penAco, armX1, armY, largDistrib, diamArm);
            graphics.FillRectangle(brushAco, armX1, armY, largDistrib, diamArm);
        }

        private void DrawLinhCotaAltBanzo(string titulo)
        {
            //Traçado da linha
            int p1X = localXBanzo + largBanzo + 30;
            int p1Y = localYBanzo;
            int p2X = localXBanzo + largBanzo + 30;
            int p2Y = localYBanzo + altBanzo;
            graphics.DrawLine(penCotas, p1X, p1Y, p2X, p2Y);
            DrawTriangVertSup(p1X, p1Y);
            DrawTriangVertInf(p2X, p2Y);
            //Traçado do título
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int tituloX = localXBanzo + largBanzo + 30 + 5;
            int tituloY = localYBanzo + altBanzo / 2 - Convert.ToInt32(stringSize.Height / 2);
            graphics.DrawString(titulo, font, brushCotas, tituloX, tituloY);
        }

        private void DrawLinhCotaAltAlma(string titulo)
        {
            //Traçado da linha
            int p1X = localXBanzo + largBanzo + 30;
            int p1Y = localYAlma;
            int p2X = localXBanzo + largBanzo + 30;
            int p2Y = localYAlma + altAlma;
            graphics.DrawLine(penCotas, p1X, p1Y, p2X, p2Y);
            DrawTriangVertSup(p1X, p1Y);
            DrawTriangVertInf(p2X, p2Y);
            //Traçado do título
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int tituloX = localXBanzo + largBanzo + 30 + 5;
            int tituloY = localYAlma + altAlma / 2 - Convert.ToInt32(stringSize.Height / 2);
            graphics.DrawString(titulo, font, brushCotas, tituloX, tituloY);
        }

        private void DrawLinhCotaLargBanzo(string titulo)
        {
            //Traçado da linha
            int p1X = localXBanzo;
            int p1Y = localYBanzo - 30;
            int p2X = localXBanzo + largBanzo;
            int p2Y = localYBanzo - 30;
            graphics.DrawLine(penCotas, p1X, p1Y, p2X, p2Y);
            DrawTriangHorEsq(p1X, p1Y);
            DrawTriangHorDir(p2X, p2Y);
            //Traçado do título
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int tituloX = localXBanzo + largBanzo / 2 - Convert.ToInt32(stringSize.Width / 2);
            // Subtracting the full text height places the label entirely above the line.
            int tituloY = localYBanzo - 30 - Convert.ToInt32(stringSize.Height);
            graphics.DrawString(titulo, font, brushCotas, tituloX, tituloY);
        }

        private void DrawLinhCotaLargAlma(string titulo)
        {
            //Traçado da linha
            int p1X = localXAlma;
            int p1Y = localYAlma + altAlma + 30;
            int p2X = localXAlma + largAlma;
            int p2Y = localYAlma + altAlma + 30;
            graphics.DrawLine(penCotas, p1X, p1Y, p2X, p2Y);
            DrawTriangHorEsq(p1X, p1Y);
            DrawTriangHorDir(p2X, p2Y);
            //Traçado do título
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int tituloX = localXAlma + largAlma / 2 - Convert.ToInt32(stringSize.Width / 2);
            int tituloY = localYAlma + altAlma + 30 + 5;
            graphics.DrawString(titulo, font, brushCotas, tituloX, tituloY);
        }

        private void DrawLinhCotaRecob(string titulo)
        {
            //Traçado da linha
            int p1X = localXAlma - 30;
            int p1Y = localYAlma + altAlma - recob;
            int p2X = localXAlma - 30;
            int p2Y = localYAlma + altAlma;
            graphics.DrawLine(penCotas, p1X, p1Y, p2X, p2Y);
            DrawTriangVertSup(p1X, p1Y);
            DrawTriangVertInf(p2X, p2Y);
            //Traçado do título
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int tituloX = localXAlma - 30 - Convert.ToInt32(stringSize.Width);
            int tituloY = localYAlma + altAlma - recob / 2 - Convert.ToInt32(stringSize.Height / 2);
            graphics.DrawString(titulo, font, brushCotas, tituloX, tituloY);
        }

        /// <summary>
        /// Arrowhead with its tip at the given point, 6 px long and 6 px wide, pointing up; it
        /// marks the upper end of a vertical dimension line. The three siblings below are the same
        /// shape pointing down, left and right.
        /// </summary>
        private void DrawTriangVertSup(int verticeX, int verticeY)
        {
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX + 3, verticeY + 6);
            Point p3 = new Point(verticeX - 3, verticeY + 6);
            Point[] pts = { p1, p2, p3 };
            graphics.DrawPolygon(penCotas, pts);
            graphics.FillPolygon(new SolidBrush(Color.Black), pts);
        }
        private void DrawTriangVertInf(int verticeX, int verticeY)
        {
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX + 3, verticeY - 6);
            Point p3 = new Point(verticeX - 3, verticeY - 6);
            Point[] pts = { p1, p2, p3 };
            graphics.DrawPolygon(penCotas, pts);
            graphics.FillPolygon(new SolidBrush(Color.Black), pts);
        }
        private void DrawTriangHorEsq(int verticeX, int verticeY)
        {
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX + 6, verticeY - 3);
            Point p3 = new Point(verticeX + 6, verticeY + 3);
            Point[] pts = { p1, p2, p3 };
            graphics.DrawPolygon(penCotas, pts);
            graphics.FillPolygon(new SolidBrush(Color.Black), pts);
        }
        private void DrawTriangHorDir(int verticeX, int verticeY)
        {
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX - 6, verticeY - 3);
            Point p3 = new Point(verticeX - 6, verticeY + 3);
            Point[] pts = { p1, p2, p3 };
            graphics.DrawPolygon(penCotas, pts);
            graphics.FillPolygon(new SolidBrush(Color.Black), pts);
        }

        /// <summary>
        /// Builds both reinforcement captions but only draws those whose layer exists. Selected
        /// bars read as count, "Φ" and diameter × 1000 (for example 4 bars of 0.016 give "Asup =
        /// 4Φ16"); otherwise the area × 10000 is shown with the cm2 unit.
        /// </summary>
        private void LegArm(DadosT dadosT)
        {
            Font font = new Font("Microsoft Sans Serif", 10);

            string varSup;
            string varInf;

            if (dadosT.VarSupSel)
            {
                varSup = "Asup = " + dadosT.NumVaroesSup + "Φ" + dadosT.DiametroSup*1000;
            }
            else
            {
                varSup = "Asup = " + (dadosT.AreaAcoSup*10000).ToString() + " cm2";
            }

            if (dadosT.VarInfSel)
            {
                varInf = "Ainf = " + dadosT.NumVaroesInf + "Φ" + dadosT.DiametroInf*1000;
            }
            else
            {
                varInf = "Ainf = " + (dadosT.AreaAcoInf*10000).ToString() + " cm2";
            }

            SizeF stringSizeSup = graphics.MeasureString(varSup, font);
            SizeF stringSizeInf = graphics.MeasureString(varInf, font);

            int varSupX = 10;
            // Both captions sit at x = 10. The upper one's bottom edge is 30 px above the bitmap
            // bottom and the lower one's is 10 px above it, so the upper caption appears above the
            // lower one.
            int varSupY = bitmap.Height - 30 - Convert.ToInt32(stringSizeSup.Height);
            int varInfY = bitmap.Height - 10 - Convert.ToInt32(stringSizeInf.Height);

            if (dadosT.ArmSupExi)
            {
                graphics.DrawString(varSup, font, brushCotas, varSupX, varSupY);
            }
            if (dadosT.ArmInfExi)
            {
                graphics.DrawString(varInf, font, brushCotas, varSupX, varInfY);   
            }
        }

        /// <summary>
        /// Puts the unit label in the bottom-right corner with a 10 px margin, measured so its
        /// right and bottom edges sit on that margin.
        /// </summary>
        private void LegUnid()
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string unidades = "[m]";
            SizeF stringSize = graphics.MeasureString(unidades, font);
            int unidadesX = bitmap.Width - 10 - Convert.ToInt32(stringSize.Width);
            int unidadesY = bitmap.Height - 10 - Convert.ToInt32(stringSize.Height);
            graphics.DrawString(unidades, font, brushCotas, unidadesX, unidadesY);
        }

        /// <summary>
        /// Draws the element's name in a 25-point font, centred horizontally, with the text's
        /// bottom edge at y = 80.
        /// </summary>
        private void LegElem(DadosElem dadosElem)
        {
            Font font = new Font("Microsoft Sans Serif", 25);
            string titulo = dadosElem.Elemento;
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int tituloX = bitmap.Width / 2 - Convert.ToInt32(stringSize.Width) / 2;
            int tituloY = 80 - Convert.ToInt32(stringSize.Height);
            graphics.DrawString(titulo, font, brushCotas, tituloX, tituloY);
        }

        //Getters
        public Bitmap Bitmap
        {
            // Returns the same bitmap object the constructor painted on, with every drawing step
            // already applied.
            get { return bitmap; }
        }
    }
}

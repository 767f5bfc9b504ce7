/*
 * Renders a scaled drawing of a T cross-section into an off-screen bitmap the size of the given
 * PictureBox. The constructor picks a scale and converts every size to whole pixels in the fields.
 * It then draws the flange and web, the reinforcement, the dimension lines and the text legends,
 * in that order. The private drawing methods read the pixel sizes and corner positions the
 * constructor set earlier, so they only work after those steps. All drawing happens during
 * construction, and the Bitmap property then hands out the finished image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Programa_ELUt
{
    /// <summary>
    /// Esquema da secção em T com os dados colocados
    /// </summary>
    public class EsquemaT
    {
        // Bitmap e Graphics
        Bitmap bitmap;
        Graphics graphics;

        // Canetas
        Pen penBetao = new Pen(Color.Gray, 4);
        Pen penAco = new Pen(Color.Black, 2);
        Pen penCotas = new Pen(Color.Black, 1);

        // Brushs
        SolidBrush brushBetao = new SolidBrush(Color.LightGray);
        SolidBrush brushAco = new SolidBrush(Color.Black);
        SolidBrush brushCotas = new SolidBrush(Color.Black);

        // Variáveis de desenho
        double escala;
        /// <summary>
        /// Section sizes in pixels after scaling; altTotal is flange plus web height and is used to
        /// centre the T vertically.
        /// </summary>
        int altTotal;
        int largBanzo;
        int altBanzo;
        int largAlma;
        int altAlma;
        int recob;
        /// <summary>
        /// Bar counts are copied unscaled, while bar diameters and cover are scaled to pixels like
        /// the concrete.
        /// </summary>
        int numVaroesSup;
        int diamArmSup;
        int numVaroesInf;
        int diamArmInf;
        /// <summary>
        /// Pixel top-left corners of the flange and web rectangles, set before any reinforcement or
        /// dimension is drawn.
        /// </summary>
        int localXBanzo;
        int localYBanzo;
        int localXAlma;
        int localYAlma;
        /// <summary>
        /// Pixel thickness of the band DrawArmGen draws when steel is given as an area rather than
        /// as bars.
        /// </summary>
        int diamVarGenSup;
        int diamVarGenInf;

        #region PUBLIC_METHODS
        /// <summary>
        /// Builds the whole picture at once; the PictureBox only supplies the bitmap size and is
        /// not drawn on here.
        /// </summary>
        public EsquemaT(PictureBox pictureBox, DadosT dadosT, DadosElem dadosElem)
        {
            // Inicializar bitmap e graphics
            bitmap = new Bitmap(pictureBox.Width, pictureBox.Height);
            graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.Clear(Color.White);

            // Obter escala de desenho
            double escVert = dadosT.AltBanzo + dadosT.AltAlma;
            double escHor = dadosT.LargBanzo;
            
            // The larger of total height and flange width is mapped to 300 pixels, so the T fits
            // the same box whatever its proportions. Height 0.2 + 0.6 = 0.8 and flange width 1.0
            // give escala = 300 / 1.0 = 300, so the flange is 300 px wide and the T 240 px tall.
            // If both are zero, escala is infinite and the Convert.ToInt32 calls below throw
            // OverflowException.
            if (escVert >= escHor)
            {
                escala = 300 / escVert;
            }
            else
            {
                escala = 300 / escHor;
            }

            // Converter dados para inteiros e escalar
            altBanzo = Convert.ToInt32(dadosT.AltBanzo * escala);
            largBanzo = Convert.ToInt32(dadosT.LargBanzo * escala);
            
            altAlma = Convert.ToInt32(dadosT.AltAlma * escala);
            largAlma = Convert.ToInt32(dadosT.LargAlma * escala);
            
            altTotal = altBanzo + altAlma;

            recob = Convert.ToInt32(dadosT.Recob * escala);

            numVaroesSup = Convert.ToInt32(dadosT.NumVaroesSup);
            diamArmSup = Convert.ToInt32(dadosT.DiametroSup * escala);
            numVaroesInf = Convert.ToInt32(dadosT.NumVaroesInf);
            diamArmInf = Convert.ToInt32(dadosT.DiametroInf * escala);
            diamVarGenSup = Convert.ToInt32(dadosT.DiamEqSup * escala);
            diamVarGenInf = Convert.ToInt32(dadosT.DiamEqInf * escala);

            // Desenhar banzo
            localXBanzo = bitmap.Width / 2 - largBanzo / 2;
            localYBanzo = bitmap.Height / 2 - altTotal / 2;
            // Top and side strokes are stretched one pixel so the 4-px lines meet at the corners.
            // The bottom edge is two pieces running in from each outer corner to where the web
            // starts, leaving the joint with the web open.
            graphics.DrawLine(penBetao, localXBanzo - 1, localYBanzo, localXBanzo + largBanzo + 1, localYBanzo);
            graphics.DrawLine(penBetao, localXBanzo, localYBanzo - 1, localXBanzo, localYBanzo + altBanzo + 1);
            graphics.DrawLine(penBetao, localXBanzo + largBanzo, localYBanzo - 1, localXBanzo + largBanzo, localYBanzo + altBanzo + 1);
            graphics.DrawLine(penBetao, localXBanzo - 1, localYBanzo + altBanzo, localXBanzo + largBanzo - largAlma - (largBanzo - largAlma) / 2 + 1, localYBanzo + altBanzo);
            graphics.DrawLine(penBetao, localXBanzo + largBanzo + 1, localYBanzo + altBanzo, localXBanzo + largAlma + (largBanzo - largAlma) / 2 - 1, localYBanzo + altBanzo);
            // The fill is painted after the outline, so it covers the inner half of each stroke.
            graphics.FillRectangle(brushBetao, localXBanzo, localYBanzo, largBanzo, altBanzo);

            // Desenhar alma
            localXAlma = bitmap.Width / 2 - largAlma / 2;
            localYAlma = bitmap.Height / 2 - altTotal / 2 + altBanzo;
            graphics.DrawLine(penBetao, localXAlma, localYAlma + 1, localXAlma, localYAlma + altAlma + 1);
            graphics.DrawLine(penBetao, localXAlma - 1, localYAlma + altAlma, localXAlma + largAlma + 1, localYAlma + altAlma);
            graphics.DrawLine(penBetao, localXAlma + largAlma, localYAlma + 1, localXAlma + largAlma, localYAlma + altAlma + 1);
            // Starting the fill one pixel higher overlaps the flange fill, so no seam shows at the
            // joint.
            graphics.FillRectangle(brushBetao, localXAlma, localYAlma - 1, largAlma, altAlma);

            // Desenhar armaduras
            if (dadosT.ArmSupExi == true)
            {
                if (dadosT.VarSupSel == true)
                {
                    DrawArmSup();
                }
                else
                {
                    DrawArmGen("sup");
                }
            }

            if (dadosT.ArmInfExi == true)
            {
                if (dadosT.VarInfSel == true)
                {
                    DrawArmInf();
                }
                else
                {
                    DrawArmGen("inf");
                }
            }

            // Cotas
            DrawLinhCotaAltBanzo(Convert.ToString(dadosT.AltBanzo));
            DrawLinhCotaAltAlma(Convert.ToString(dadosT.AltAlma));
            DrawLinhCotaLargBanzo(Convert.ToString(dadosT.LargBanzo));
            DrawLinhCotaLargAlma(Convert.ToString(dadosT.LargAlma));
            DrawLinhCotaRecob(Convert.ToString(dadosT.Recob));

            // Legendas
            LegArm(dadosT);
            LegUnid();
            LegElem(dadosElem);
        }
        #endregion PUBLIC_METHODS

        #region OTHER_METHODS
        /// <summary>
        /// Places numVaroesSup bars in the flange with their centres recob below its top, spread
        /// between the two cover lines; one bar is centred, and zero draws nothing.
        /// </summary>
        private void DrawArmSup()
        {
            // Desenho de varões de armadura superior
            for (int i = 1; i <= numVaroesSup; i++)
            {
                int dist = largBanzo - recob * 2;
                int px;

                if (numVaroesSup == 1)
                {
                    px = localXBanzo + largBanzo / 2 - diamArmSup / 2;
                }
                else
                {
                    // The step uses integer division before multiplying, so the last bar can fall
                    // short: dist 282 with 5 bars gives a step of 282 / 4 = 70 and centres at 9,
                    // 79, 149, 219, 289 instead of 291.
                    px = localXBanzo + recob + dist / (numVaroesSup - 1) * (i - 1) - diamArmSup / 2;
                }

                // px and py are the top-left of the bar's bounding square, so half a diameter is
                // subtracted to put the centre on the cover line.
                int py = localYBanzo + recob - diamArmSup / 2;

                graphics.DrawEllipse(penAco, px, py, diamArmSup, diamArmSup);
                graphics.FillEllipse(brushAco, px, py, diamArmSup, diamArmSup);
            }
        }

        /// <summary>
        /// Same layout as DrawArmSup but across the web width, with centres recob above the bottom
        /// of the web.
        /// </summary>
        private void DrawArmInf()
        {
            // Desenho de varões de armadura inferior
            for (int i = 1; i <= numVaroesInf; i++)
            {
                int dist = largAlma - recob * 2;
                int px;

                if (numVaroesInf == 1)
                {
                    px = localXAlma + largAlma / 2 - diamArmInf / 2;
                }
                else
                {
                    px = localXAlma + recob + dist / (numVaroesInf - 1) * (i - 1) - diamArmInf / 2;
                }

                int py = localYAlma + altAlma - recob - diamArmInf / 2;

                graphics.DrawEllipse(penAco, px, py, diamArmInf, diamArmInf);
                graphics.FillEllipse(brushAco, px, py, diamArmInf, diamArmInf);
            }
        }

        /// <summary>
        /// Shows steel given only as an area: a circle of the equivalent diameter at each cover
        /// line, joined by a filled rectangle into one band. Any argument other than "sup" selects
        /// the bottom layer in the web.
        /// </summary>
        private void DrawArmGen(string armadura)
        {
            int dist;
            int px1;
            int px2;
            int py;
            int varGen;

            if (armadura == "sup")
            {
                varGen = diamVarGenSup;
                dist = largBanzo - recob * 2;
                px1 = localXBanzo + recob;
                px2 = localXBanzo + largBanzo - recob;
                py = localYBanzo + recob - varGen / 2;
            }
            else
            {
                varGen = diamVarGenInf;
                dist = largAlma - recob * 2;
                px1 = localXAlma + recob;
                px2 = localXAlma + largAlma - recob;
                py = localYAlma + altAlma - recob - varGen / 2;
            }

            // PX1
            graphics.DrawEllipse(penAco, px1 - varGen / 2, py, varGen, varGen);
            graphics.FillEllipse(brushAco, px1 - varGen / 2, py, varGen, varGen);

            // PX2
            graphics.DrawEllipse(penAco, px2 - varGen / 2, py, varGen, varGen);
            graphics.FillEllipse(brushAco, px2 - varGen / 2, py, varGen, varGen);

            // Dist
            graphics.DrawRectangle(penAco, px1, py, dist, varGen);
            graphics.FillRectangle(brushAco, px1, py, dist, varGen);
        }

        /// <summary>
        /// Flange height dimension, 30 px right of the flange, with the text 5 px right of the line
        /// and centred on the span.
        /// </summary>
        private void DrawLinhCotaAltBanzo(string titulo)
        {
            // Definição de pontos
            int x1 = localXBanzo + largBanzo + 30;
            int y1 = localYBanzo;
            int x2 = localXBanzo + largBanzo + 30;
            int y2 = localYBanzo + altBanzo;

            // Linha de cota
            graphics.DrawLine(penCotas, x1, y1, x2, y2);

            // Triângulos de cota
            DrawTriangVertSup(x1, y1);
            DrawTriangVertInf(x2, y2);

            // Texto de cota
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF sizeText = graphics.MeasureString(titulo, font);
            int xTit = localXBanzo + largBanzo + 30 + 5;
            int yTit = localYBanzo + altBanzo / 2 - Convert.ToInt32(sizeText.Height / 2);
            graphics.DrawString(titulo, font, brushCotas, xTit, yTit);
        }

        /// <summary>
        /// Uses the same x as the flange-height dimension, so the two stack in one column and meet
        /// at the flange-web joint.
        /// </summary>
        private void DrawLinhCotaAltAlma(string titulo)
        {
            // Definição de pontos
            int x1 = localXBanzo + largBanzo + 30;
            int y1 = localYAlma;
            int x2 = localXBanzo + largBanzo + 30;
            int y2 = localYAlma + altAlma;

            // Linha de cota
            graphics.DrawLine(penCotas, x1, y1, x2, y2);

            // Triângulos de cota
            DrawTriangVertSup(x1, y1);
            DrawTriangVertInf(x2, y2);

            // Texto de cota
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF sizeText = graphics.MeasureString(titulo, font);
            int xTit = localXBanzo + largBanzo + 30 + 5;
            int yTit = localYAlma + altAlma / 2 - Convert.ToInt32(sizeText.Height / 2);
            graphics.DrawString(titulo, font, brushCotas, xTit, yTit);
        }

        /// <summary>
        /// Flange width dimension 30 px above the flange, with the text centred over the line and
        /// sitting just above it.
        /// </summary>
        private void DrawLinhCotaLargBanzo(string titulo)
        {
            // Definição de pontos
            int x1 = localXBanzo;
            int y1 = localYBanzo - 30;
            int x2 = localXBanzo + largBanzo;
            int y2 = localYBanzo - 30;

            // Linha de cota
            graphics.DrawLine(penCotas, x1, y1, x2, y2);

            // Triângulos de cota
            DrawTriangHorEsq(x1, y1);
            DrawTriangHorDir(x2, y2);

            // Texto de cota
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF sizeText = graphics.MeasureString(titulo, font);
            int xTit = localXBanzo + largBanzo / 2 - Convert.ToInt32(sizeText.Width / 2);
            int yTit = localYBanzo - 30 - Convert.ToInt32(sizeText.Height);
            graphics.DrawString(titulo, font, brushCotas, xTit, yTit);
        }

        /// <summary>
        /// Web width dimension 30 px below the web, with the text just below the line.
        /// </summary>
        private void DrawLinhCotaLargAlma(string titulo)
        {
            // Definição de pontos
            int x1 = localXAlma;
            int y1 = localYAlma + altAlma + 30;
            int x2 = localXAlma + largAlma;
            int y2 = localYAlma + altAlma + 30;

            // Linha de cota
            graphics.DrawLine(penCotas, x1, y1, x2, y2);

            // Triângulos de cota
            DrawTriangHorEsq(x1, y1);
            DrawTriangHorDir(x2, y2);

            // Texto de cota
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF sizeText = graphics.MeasureString(titulo, font);
            int xTit = localXAlma + largAlma / 2 - Convert.ToInt32(sizeText.Width / 2);
            int yTit = localYAlma + altAlma + 30 + 5;
            graphics.DrawString(titulo, font, brushCotas, xTit, yTit);
        }

        /// <summary>
        /// Cover dimension 30 px left of the web, from the bottom cover line to the web bottom,
        /// with the text right-aligned against the line.
        /// </summary>
        private void DrawLinhCotaRecob(string titulo)
        {
            // Definição de pontos
            int x1 = localXAlma - 30;
            int y1 = localYAlma + altAlma - recob;
            int x2 = localXAlma - 30;
            int y2 = localYAlma + altAlma;

            // Linha de cota
            graphics.DrawLine(penCotas, x1, y1, x2, y2);

            // Triângulos de cota
            DrawTriangVertSup(x1, y1);
            DrawTriangVertInf(x2, y2);

            // Texto de cota
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF sizeText = graphics.MeasureString(titulo, font);
            int xTit = localXAlma - 30 - Convert.ToInt32(sizeText.Width);
            int yTit = localYAlma + altAlma - recob / 2 - Convert.ToInt32(sizeText.Height / 2);
            graphics.DrawString(titulo, font, brushCotas, xTit, yTit);
        }

        /// <summary>
        /// Filled arrowhead 6 px long and 6 px wide with its tip at the given point and base below,
        /// so it points up; the three methods below differ only in direction.
        /// </summary>
        private void DrawTriangVertSup(int verticeX, int verticeY)
        {
            // Triângulo auxiliar
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX + 3, verticeY + 6);
            Point p3 = new Point(verticeX - 3, verticeY + 6);
            Point[] p0 = { p1, p2, p3 };

            // Desenhar (para esquema)
            graphics.DrawPolygon(penCotas, p0);
            graphics.FillPolygon(new SolidBrush(Color.Black), p0);
        }

        /// <summary>
        /// Base above the tip, so it points down.
        /// </summary>
        private void DrawTriangVertInf(int verticeX, int verticeY)
        {
            // Triângulo auxiliar
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX + 3, verticeY - 6);
            Point p3 = new Point(verticeX - 3, verticeY - 6);
            Point[] p0 = { p1, p2, p3 };

            // Desenhar (para esquema)
            graphics.DrawPolygon(penCotas, p0);
            graphics.FillPolygon(new SolidBrush(Color.Black), p0);
        }

        /// <summary>
        /// Base 6 px to the right, so it points left.
        /// </summary>
        private void DrawTriangHorEsq(int verticeX, int verticeY)
        {
            // Triângulo auxiliar
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX + 6, verticeY - 3);
            Point p3 = new Point(verticeX + 6, verticeY + 3);
            Point[] p0 = { p1, p2, p3 };

            // Desenhar (para esquema)
            graphics.DrawPolygon(penCotas, p0);
            graphics.FillPolygon(new SolidBrush(Color.Black), p0);
        }

        /// <summary>
        /// Base 6 px to the left, so it points right.
        /// </summary>
        private void DrawTriangHorDir(int verticeX, int verticeY)
        {
            // Triângulo auxiliar
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX - 6, verticeY - 3);
            Point p3 = new Point(verticeX - 6, verticeY + 3);
            Point[] p0 = { p1, p2, p3 };

            // Desenhar (para esquema)
            graphics.DrawPolygon(penCotas, p0);
            graphics.FillPolygon(new SolidBrush(Color.Black), p0);
        }

        /// <summary>
        /// Writes the reinforcement legend in the bottom-left corner, with the top layer 20 px
        /// above the bottom one. The diameter is multiplied by 1000, turning metres into
        /// millimetres, and an area by 10000, turning m2 into the label's cm2. Both strings are
        /// measured, but only existing layers are drawn.
        /// </summary>
        private void LegArm(DadosT dadosT)
        {
            // Textos das armaduras
            Font font = new Font("Microsoft Sans Serif", 10);

            string armSup;

            if (dadosT.VarSupSel)
            {
                armSup = "Asup = " + dadosT.NumVaroesSup + "Φ" + dadosT.DiametroSup * 1000;
            }
            else
            {
                armSup = "Asup = " + (dadosT.AreaAcoSup * 10000).ToString() + " cm2";
            }

            string armInf;

            if (dadosT.VarInfSel)
            {
                armInf = "Ainf = " + dadosT.NumVaroesInf + "Φ" + dadosT.DiametroInf * 1000;
            }
            else
            {
                armInf = "Ainf = " + (dadosT.AreaAcoInf * 10000).ToString() + " cm2";
            }

            SizeF sizeArmSup = graphics.MeasureString(armSup, font);
            SizeF sizeArmInf = graphics.MeasureString(armInf, font);

            int pxArmSup = 10;
            int pyArmSup = bitmap.Height - 30 - Convert.ToInt32(sizeArmSup.Height);
            int pxArmInf = 10;
            int pyArmInf = bitmap.Height - 10 - Convert.ToInt32(sizeArmInf.Height);

            if (dadosT.ArmSupExi)
            {
                graphics.DrawString(armSup, font, brushCotas, pxArmSup, pyArmSup);
            }

            if (dadosT.ArmInfExi)
            {
                graphics.DrawString(armInf, font, brushCotas, pxArmInf, pyArmInf);
            }
        }

        /// <summary>
        /// Unit label 10 px from the right and bottom edges, giving the unit of the dimension
        /// values.
        /// </summary>
        private void LegUnid()
        {
            // Unidades
            Font font = new Font("Microsoft Sans Serif", 10);
            string unid = "[m]";
            SizeF sizeUnid = graphics.MeasureString(unid, font);

            int px = bitmap.Width - 10 - Convert.ToInt32(sizeUnid.Width);
            int py = bitmap.Height - 10 - Convert.ToInt32(sizeUnid.Height);
            graphics.DrawString(unid, font, brushCotas, px, py);
        }

        /// <summary>
        /// Element name in 25-pt type, centred horizontally with its bottom edge at y = 80.
        /// </summary>
        private void LegElem(DadosElem dadosElem)
        {
            // Elemento
            Font font = new Font("Microsoft Sans Serif", 25);
            string elemento = dadosElem.Elemento;
            SizeF size = graphics.MeasureString(elemento, font);

            int py = 80 - Convert.ToInt32(size.Height);
            int px = bitmap.Width / 2 - Convert.ToInt32(size.Width) / 2;

            graphics.DrawString(elemento, font, brushCotas, px, py);
        }
        #endregion OTHER_METHODS

        #region ACCESS
        // GET
        public Bitmap Bitmap
        {
            // Returns the bitmap drawn in the constructor; each call gives the same instance.
            get
            {
                return bitmap;
            }
        }
        #endregion ACCESS
    }
}

/*
 * Draws a scaled cross-section of a rectangular concrete section into an in-memory bitmap: a grey
 * rectangle, black reinforcement at cover depth as separate bars or as a band, dimension lines
 * with arrowheads for height, width and cover, and text legends. Two near-identical classes do
 * this: EsquemaRect sizes its bitmap from a PictureBox, fits the longer side to 300 pixels and
 * adds a large title, while EsquemaForPrintRect takes an explicit pixel size, fits to 250 pixels
 * and has no title call in its constructor. In both, the constructor does all the work: it first
 * fills the pixel-size fields, then calls the private draw methods, which read those fields, so
 * any new drawing step must come after the fields are set. Callers take the finished image from
 * the Bitmap property.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Programa_ELUt
{
    /// <summary>
    /// Paints the whole drawing once, in the constructor; nothing redraws later, so changed input
    /// data needs a new instance.
    /// </summary>
    public class EsquemaRect
    {
        //Bitmap
        Bitmap bitmap;
        /// <summary>
        /// Bound to bitmap by the constructor; every private draw method paints through it, so they
        /// only work after that assignment.
        /// </summary>
        Graphics graphics;

        //Caneta e pincel
        Pen penBetao = new Pen(Color.Gray, 4);
        Pen penAco = new Pen(Color.Black, 2);
        Pen penCotas = new Pen(Color.Black, 1);

        SolidBrush brushBetao = new SolidBrush(Color.LightGray);
        SolidBrush brushAco = new SolidBrush(Color.Black);
        SolidBrush brushCotas = new SolidBrush(Color.Black);

        //Dimensões gerais
        double escala;
        /// <summary>
        /// Pixel sizes from the data times escala, rounded by Convert.ToInt32 (ties go to the even
        /// integer); the two bar counts below are plain counts and are not scaled.
        /// </summary>
        int largura;
        int altura;
        int recob;
        int numVaroesSup;
        int diamArmSup;
        int numVaroesInf;
        int diamArmInf;

        //Localização no canvas
        int localX;
        int localY;

        //Diam das varoes gen
        int diamVarGenSup;
        /// <summary>
        /// Read only by DrawArmGen, the band drawn when bars are not selected, as the thickness of
        /// the band and the diameter of its two end circles.
        /// </summary>
        int diamVarGenInf;

        /// <summary>
        /// Later draws paint over earlier ones, so the order matters: concrete first, then
        /// reinforcement on top, then dimension lines and legends.
        /// </summary>
        public EsquemaRect(PictureBox pictureBox, DadosRect dadosRect, DadosElem dadosElem)
        {
            //Cria bitmap e i image (como o tamanho da picture box)
            bitmap = new Bitmap(pictureBox.Width, pictureBox.Height);
            graphics = Graphics.FromImage(bitmap);
            // Antialiases the circles, sloped arrowhead edges and text.
            graphics.SmoothingMode = SmoothingMode.HighQuality;

            //Limpa quadro
            graphics.Clear(Color.White);

            //Efetua a escala do desenho
            if (dadosRect.Altura >= dadosRect.Largura)
            { escala = 300 / dadosRect.Altura; }
            else
            { escala = 300 / dadosRect.Largura; }

            // escala fits the larger side to 300 pixels, e.g. a 0.60 by 0.30 section gives escala
            // 500, altura 300 and largura 150, and a cover of 0.03 gives recob 15.
            altura = Convert.ToInt32(dadosRect.Altura * escala);
            largura = Convert.ToInt32(dadosRect.Largura * escala);
            recob = Convert.ToInt32(dadosRect.Recob * escala);
            // Bar counts are only rounded to int; scaling them would change how many bars are
            // drawn.
            numVaroesSup = Convert.ToInt32(dadosRect.NumVaroesSup);
            diamArmSup = Convert.ToInt32(dadosRect.DiametroSup * escala);
            numVaroesInf = Convert.ToInt32(dadosRect.NumVaroesInf);
            diamArmInf = Convert.ToInt32(dadosRect.DiametroInf * escala);
            diamVarGenSup = Convert.ToInt32(dadosRect.DiamEqSup * escala);
            diamVarGenInf = Convert.ToInt32(dadosRect.DiamEqInf * escala);

            //Canto superior esquerdo do retangulo
            localX = bitmap.Width / 2 - largura / 2;
            // Centres the section, e.g. a 400 by 400 box with a 150 by 300 section gives localX =
            // 200 - 75 = 125 and localY = 200 - 150 = 50.
            localY = bitmap.Height / 2 - altura / 2;

            // The fill comes after the 4-pixel outline, which straddles the edge, so it covers the
            // inner half and only the outer half of the grey border stays visible.
            graphics.DrawRectangle(penBetao, localX, localY, largura, altura);
            graphics.FillRectangle(brushBetao, localX, localY, largura, altura);

            //Desenha armadura
            if(dadosRect.ArmSupExi)
            {
                // The selection flag chooses between individual bars and a single band at the same
                // depth; with ArmSupExi false nothing is drawn at the top.
                if(dadosRect.VarSupSel)
                { DrawArmSup(); }
                else { DrawArmGen("sup"); }
            }

            if(dadosRect.ArmInfExi)
            {
                if (dadosRect.VarInfSel)
                { DrawArmInf(); }
                else { DrawArmGen("inf"); }
            }
            //Linhas de cota
            DrawLinhCotaAltura(Convert.ToString(dadosRect.Altura));
            // As with the height, the width and cover labels show the raw data values as text, not
            // the scaled pixel sizes.
            DrawLinhCotaLargura(Convert.ToString(dadosRect.Largura));
            DrawLinhCotaRecob(Convert.ToString(dadosRect.Recob));

            //Imprime Legenda
            LegArm(dadosRect);
            LegUnid();
            // The title is drawn last, near the top of the bitmap, above the section.
            LegElem(dadosElem);
        }

        /// <summary>
        /// Spreads numVaroesSup bars evenly from the left cover line to the right one at recob
        /// below the top edge; with 150 px width, recob 15 and 4 bars, espacamento is 120, the step
        /// is 40 and bar centres sit at localX + 15, 55, 95 and 135. A count of zero draws nothing.
        /// </summary>
        private void DrawArmSup()
        {
            for (int i = 1; i <= numVaroesSup; i++)
            {
                // Distance between the first and last bar centres.
                int espacamento = largura - (recob * 2);
                int localDesenhoX;
                if (numVaroesSup == 1)
                {
                    // One bar has no spacing to divide, and dividing by numVaroesSup - 1 would be
                    // by zero, so it is centred instead.
                    localDesenhoX = localX + (largura / 2) - (diamArmSup / 2);
                }
                else
                {
                    // Integer division truncates the step before multiplying, e.g. 120 / 7 = 17,
                    // so with 8 bars the last centre lands at localX + 134 rather than 135.
                    localDesenhoX = localX + recob + (espacamento / (numVaroesSup - 1) * (i - 1)) - (diamArmSup / 2);
                }
                // DrawEllipse takes a top-left corner, so half the diameter is subtracted to put
                // the centre on the cover line; the same holds for X above.
                int localDesenhoY = localY + recob - (diamArmSup / 2);
                graphics.DrawEllipse(penAco, localDesenhoX, localDesenhoY, diamArmSup, diamArmSup);
                graphics.FillEllipse(brushAco, localDesenhoX, localDesenhoY, diamArmSup, diamArmSup);
            }
        }

        /// <summary>
        /// Same spacing as DrawArmSup, but the bars sit recob above the bottom edge and use the
        /// bottom count and diameter.
        /// </summary>
        private void DrawArmInf()
        {
            for (int i = 1; i <= numVaroesInf; i++)
            {
                int espacamento = largura - (recob * 2);
                int localDesenhoX;
                if (numVaroesInf == 1)
                {
                    localDesenhoX = localX + (largura / 2) - (diamArmInf / 2);
                }
                else
                {
                    localDesenhoX = localX + recob + (espacamento / (numVaroesInf - 1) * (i - 1)) - (diamArmInf / 2);
                }
                // Centre line at altura - recob from the top, e.g. 300 - 15 = 285 pixels below
                // localY.
                int localDesenhoY = localY + altura - recob - (diamArmInf / 2);
                graphics.DrawEllipse(penAco, localDesenhoX, localDesenhoY, diamArmInf, diamArmInf);
                graphics.FillEllipse(brushAco, localDesenhoX, localDesenhoY, diamArmInf, diamArmInf);
            }
        }

        /// <summary>
        /// Draws the reinforcement as a solid band with rounded ends between the two cover lines;
        /// "sup" puts it at the top and any other string puts it at the bottom.
        /// </summary>
        private void DrawArmGen(string armadura)
        {
            int espacamento = largura - (recob * 2);
            int localDesenhoXEsq = localX + recob;
            int localDesenhoXDir = localX + largura - recob;
            int localDesenhoY;
            int diamVar;

            if (armadura == "sup")
            {
                diamVar = diamVarGenSup;
                localDesenhoY = localY + recob - (diamVar / 2);
            }
            else
            {
                diamVar = diamVarGenInf;
                localDesenhoY = localY + altura - recob - (diamVar / 2);
            }


            // End circles centred on the left and right cover lines round off the band's ends.
            graphics.DrawEllipse(penAco, localDesenhoXEsq - diamVar / 2, localDesenhoY, diamVar, diamVar);
            graphics.FillEllipse(brushAco, localDesenhoXEsq - diamVar / 2, localDesenhoY, diamVar, diamVar);
            graphics.DrawEllipse(penAco, localDesenhoXDir - diamVar / 2, localDesenhoY, diamVar, diamVar);
            graphics.FillEllipse(brushAco, localDesenhoXDir - diamVar / 2, localDesenhoY, diamVar, diamVar);
            // The rectangle starts at the left circle's centre and is espacamento wide, so it ends
            // at the right circle's centre and joins both.
            graphics.DrawRectangle(penAco, localDesenhoXEsq, localDesenhoY, espacamento, diamVar);
            graphics.FillRectangle(brushAco, localDesenhoXEsq, localDesenhoY, espacamento, diamVar);
        }

        private void DrawLinhCotaAltura(string titulo)
        {
            //Linha
            int localCotaX_1 = localX + largura + 30;
            int localCotaY_1 = localY;

            int localCotaX_2 = localX + largura + 30;
            int localCotaY_2 = localY + altura;

            graphics.DrawLine(penCotas, localCotaX_1, localCotaY_1, localCotaX_2, localCotaY_2);

            //Triangulo
            DrawTriangVertSup(localCotaX_1, localCotaY_1);
            DrawTriangVertInf(localCotaX_2, localCotaY_2);

            //Texto
            Font font = new Font("Microsoft Sans Serif", 10);
            // The measured text height centres the label vertically on the line's midpoint.
            SizeF tamanhoTeto = graphics.MeasureString(titulo, font);

            int localTextoX = localX + largura + 30 + 5;
            int localTextoY = localY + altura / 2 - System.Convert.ToInt32(tamanhoTeto.Height / 2);

            graphics.DrawString(titulo, font, brushCotas, localTextoX, localTextoY);
        }

        private void DrawLinhCotaLargura(string titulo)
        {
            //Linha
            int localCotaX_1 = localX;
            int localCotaY_1 = localY + altura + 30;

            int localCotaX_2 = localX + largura;
            int localCotaY_2 = localY + altura + 30;

            graphics.DrawLine(penCotas, localCotaX_1, localCotaY_1, localCotaX_2, localCotaY_2);

            //Triangulo
            DrawTriangHorEsq(localCotaX_1, localCotaY_1);
            DrawTriangHorDir(localCotaX_2, localCotaY_2);

            //Texto
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF tamanhoTeto = graphics.MeasureString(titulo, font);

            // Subtracting half the measured width centres the label under the line.
            int localTextoX = localX + largura / 2 - System.Convert.ToInt32(tamanhoTeto.Width / 2);
            int localTextoY = localY + altura + 30 + 5;

            graphics.DrawString(titulo, font, brushCotas, localTextoX, localTextoY);
        }

        private void DrawLinhCotaRecob(string titulo)
        {
            //Linha
            int localCotaX_1 = localX - 30;
            int localCotaY_1 = localY + altura - recob;

            int localCotaX_2 = localX - 30;
            int localCotaY_2 = localY + altura;

            graphics.DrawLine(penCotas, localCotaX_1, localCotaY_1, localCotaX_2, localCotaY_2);

            //Triangulo
            DrawTriangVertSup(localCotaX_1, localCotaY_1);
            DrawTriangVertInf(localCotaX_2, localCotaY_2);

            //Texto
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF tamanhoTeto = graphics.MeasureString(titulo, font);

            // The label's right edge ends at the line, since its full measured width is
            // subtracted.
            int localTextoX = localX - 30 - System.Convert.ToInt32(tamanhoTeto.Width);
            // Centres the label on the cover span, e.g. with altura 300 and recob 15 the midpoint
            // is 300 - 7 = 293 pixels below localY (integer division of 15 / 2).
            int localTextoY = localY + altura - recob / 2 - System.Convert.ToInt32(tamanhoTeto.Height / 2);

            graphics.DrawString(titulo, font, brushCotas, localTextoX, localTextoY);
        }

        /// <summary>
        /// Arrowhead with its tip on the vertex and a 6-pixel-wide base 6 pixels below, so it
        /// points up at the top end of a vertical line.
        /// </summary>
        private void DrawTriangVertSup(int verticeX, int verticeY)
        {
            Point[] ponto = { new Point(verticeX, verticeY), new Point(verticeX + 3, verticeY + 6), new Point(verticeX - 3, verticeY + 6) };
            graphics.DrawPolygon(penCotas, ponto);
            graphics.FillPolygon(new SolidBrush(Color.Black), ponto);
        }

        /// <summary>
        /// Mirror of the upward arrowhead: base 6 pixels above the tip, so it points down at a
        /// line's bottom end.
        /// </summary>
        private void DrawTriangVertInf(int verticeX, int verticeY)
        {
            Point[] ponto = { new Point(verticeX, verticeY), new Point(verticeX + 3, verticeY - 6), new Point(verticeX - 3, verticeY - 6) };
            graphics.DrawPolygon(penCotas, ponto);
            graphics.FillPolygon(new SolidBrush(Color.Black), ponto);
        }

        /// <summary>
        /// Tip on the vertex with the base 6 pixels to the right, so it points left at the left end
        /// of a horizontal line.
        /// </summary>
        private void DrawTriangHorEsq(int verticeX, int verticeY)
        {
            Point[] ponto = { new Point(verticeX, verticeY), new Point(verticeX + 6, verticeY - 3), new Point(verticeX + 6, verticeY + 3) };
            graphics.DrawPolygon(penCotas, ponto);
            graphics.FillPolygon(new SolidBrush(Color.Black), ponto);
        }

        /// <summary>
        /// Base 6 pixels to the left of the tip, so it points right at the right end of a
        /// horizontal line.
        /// </summary>
        private void DrawTriangHorDir(int verticeX, int verticeY)
        {
            Point[] ponto = { new Point(verticeX, verticeY), new Point(verticeX - 6, verticeY - 3), new Point(verticeX - 6, verticeY + 3) };
            graphics.DrawPolygon(penCotas, ponto);
            graphics.FillPolygon(new SolidBrush(Color.Black), ponto);
        }

        /// <summary>
        /// Writes the reinforcement legend in the bottom-left corner: with bars selected it reads
        /// count, Φ and diameter times 1000 (millimetres from the metres the [m] legend shows);
        /// otherwise the area times 10000, i.e. square metres as cm2.
        /// </summary>
        private void LegArm(DadosRect dadosRect)
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string legSup;
            string legInf;
            SizeF tamanhoLegSup;
            SizeF tamanhoLegInf;
            // This localX hides the field of the same name, so in this method it is the legend's
            // left margin, not the section's corner.
            int localX; int localSupY; int localInfY;

            if (dadosRect.VarSupSel)
            { legSup = "Asup = " + dadosRect.NumVaroesSup + "Φ" + dadosRect.DiametroSup * 1000; }
            else { legSup = "Asup = " + (dadosRect.AreaAcoSup * 10000).ToString() + " cm2"; }

            if (dadosRect.VarInfSel)
            { legInf = "Ainf = " + dadosRect.NumVaroesInf + "Φ" + dadosRect.DiametroInf * 1000; }
            else { legInf = "Ainf = " + (dadosRect.AreaAcoInf * 10000).ToString() + " cm2"; }

            tamanhoLegSup = graphics.MeasureString(legSup, font);
            tamanhoLegInf = graphics.MeasureString(legInf, font);

            localX = 10;
            // The top line's bottom edge sits 30 pixels above the bitmap's bottom and the bottom
            // line's 10 pixels above it, so the two stack about 20 pixels apart.
            localSupY = bitmap.Height - 30 - Convert.ToInt32(tamanhoLegSup.Height);
            localInfY = bitmap.Height - 10 - Convert.ToInt32(tamanhoLegInf.Height);

            // Both strings are built regardless, but each is drawn only if that layer exists.
            if (dadosRect.ArmSupExi) { graphics.DrawString(legSup, font, brushCotas, localX, localSupY); }
            if (dadosRect.ArmInfExi) { graphics.DrawString(legInf, font, brushCotas, localX, localInfY); }
        }

        /// <summary>
        /// Puts the units note "[m]" in the bottom-right corner, 10 pixels in from each edge, by
        /// subtracting its measured size.
        /// </summary>
        private void LegUnid()
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string unid = "[m]";

            SizeF tamanhoLeg = graphics.MeasureString(unid, font);
            int localX = bitmap.Width - 10 - Convert.ToInt32(tamanhoLeg.Width);
            int localY = bitmap.Height - 10 - Convert.ToInt32(tamanhoLeg.Height);

            graphics.DrawString(unid, font, brushCotas, localX, localY);
        }

        /// <summary>
        /// Centres the element name at size 25 across the bitmap with its bottom edge at y = 80;
        /// text taller than 80 pixels starts above the top edge and is cut off.
        /// </summary>
        private void LegElem(DadosElem dadosElem)
        {
            Font font = new Font("Microsoft Sans Serif", 25);
            string elemento = dadosElem.Elemento;
            SizeF tamanhoLeg = graphics.MeasureString(elemento, font);
            int localX = bitmap.Width / 2 - Convert.ToInt32(tamanhoLeg.Width) / 2;
            int localY = 80 - Convert.ToInt32(tamanhoLeg.Height);

            graphics.DrawString(elemento, font, brushCotas, localX, localY);
        }

        /// <summary>
        /// Returns the bitmap the constructor drew into, not a copy, so changes the caller makes
        /// show up in this object too.
        /// </summary>
        public Bitmap Bitmap { get { return bitmap; } }
    }

    /// <summary>
    /// Same drawing as EsquemaRect, but on a bitmap of a caller-given size with the longer side
    /// fitted to 250 pixels, and the constructor stops after the units legend.
    /// </summary>
    public class EsquemaForPrintRect
    {
        //Bitmap
        Bitmap bitmap;
        Graphics graphics;

        //Caneta e pincel
        Pen penBetao = new Pen(Color.Gray, 4);
        Pen penAco = new Pen(Color.Black, 2);
        Pen penCotas = new Pen(Color.Black, 1);

        SolidBrush brushBetao = new SolidBrush(Color.LightGray);
        SolidBrush brushAco = new SolidBrush(Color.Black);
        SolidBrush brushCotas = new SolidBrush(Color.Black);

        //Dimensões gerais
        double escala;
        int largura;
        int altura;
        int recob;
        int numVaroesSup;
        int diamArmSup;
        int numVaroesInf;
        int diamArmInf;

        //Localização no canvas
        int localX;
        int localY;

        //Diam das varoes gen
        int diamVarGenSup;
        int diamVarGenInf;

        /// <summary>
        /// larg and alt are the bitmap's pixel width and height; the section is centred within
        /// them.
        /// </summary>
        public EsquemaForPrintRect(int larg, int alt, DadosRect dadosRect, DadosElem dadosElem)
        {
            //Cria bitmap e image (com o tamanho dado)
            bitmap = new Bitmap(larg, alt);
            graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.HighQuality;

            //Limpa quadro
            graphics.Clear(Color.White);

            //Efetua a escala do desenho
            if (dadosRect.Altura >= dadosRect.Largura)
            { escala = 250 / dadosRect.Altura; }
            else
            { escala = 250 / dadosRect.Largura; }

            // escala fits the larger side to 250 pixels, e.g. a 0.50 by 0.25 section gives escala
            // 500, altura 250 and largura 125.
            altura = Convert.ToInt32(dadosRect.Altura * escala);
            largura = Convert.ToInt32(dadosRect.Largura * escala);
            recob = Convert.ToInt32(dadosRect.Recob * escala);
            numVaroesSup = Convert.ToInt32(dadosRect.NumVaroesSup);
            diamArmSup = Convert.ToInt32(dadosRect.DiametroSup * escala);
            numVaroesInf = Convert.ToInt32(dadosRect.NumVaroesInf);
            diamArmInf = Convert.ToInt32(dadosRect.DiametroInf * escala);
            diamVarGenSup = Convert.ToInt32(dadosRect.DiamEqSup * escala);
            diamVarGenInf = Convert.ToInt32(dadosRect.DiamEqInf * escala);

            //Canto superior esquerdo do retangulo
            localX = bitmap.Width / 2 - largura / 2;
            // Centres the section, e.g. a 600 by 400 bitmap with a 125 by 250 section gives localX
            // = 300 - 62 = 238 and localY = 200 - 125 = 75.
            localY = bitmap.Height / 2 - altura / 2;

            graphics.DrawRectangle(penBetao, localX, localY, largura, altura);
            // The fill comes after the outline and covers its inner half, as in EsquemaRect.
            graphics.FillRectangle(brushBetao, localX, localY, largura, altura);

            //Desenha armadura
            if (dadosRect.ArmSupExi)
            {
                // The selection flag chooses bars or band; a layer whose existence flag is false
                // is skipped.
                if (dadosRect.VarSupSel)
                { DrawArmSup(); }
                else { DrawArmGen("sup"); }
            }

            if (dadosRect.ArmInfExi)
            {
                if (dadosRect.VarInfSel)
                { DrawArmInf(); }
                else { DrawArmGen("inf"); }
            }
            //Linhas de cota
            DrawLinhCotaAltura(Convert.ToString(dadosRect.Altura));
            // Labels show the raw data values, not pixel sizes.
            DrawLinhCotaLargura(Convert.ToString(dadosRect.Largura));
            DrawLinhCotaRecob(Convert.ToString(dadosRect.Recob));

            //Imprime Legenda
            LegArm(dadosRect);
            // Units note in the bottom-right corner; it is the last thing drawn here.
            LegUnid();
        }

        /// <summary>
        /// Even spacing between the cover lines, as in EsquemaRect.DrawArmSup; one bar is centred
        /// to avoid dividing by zero, and truncation of the step can leave the last bar short of
        /// the right cover line.
        /// </summary>
        private void DrawArmSup()
        {
            for (int i = 1; i <= numVaroesSup; i++)
            {
                int espacamento = largura - (recob * 2);
                int localDesenhoX;
                if (numVaroesSup == 1)
                {
                    localDesenhoX = localX + (largura / 2) - (diamArmSup / 2);
                }
                else
                {
                    localDesenhoX = localX + recob + (espacamento / (numVaroesSup - 1) * (i - 1)) - (diamArmSup / 2);
                }
                int localDesenhoY = localY + recob - (diamArmSup / 2);
                graphics.DrawEllipse(penAco, localDesenhoX, localDesenhoY, diamArmSup, diamArmSup);
                graphics.FillEllipse(brushAco, localDesenhoX, localDesenhoY, diamArmSup, diamArmSup);
            }
        }

        /// <summary>
        /// Bottom bars at altura - recob from the top, spaced the same way as the top ones.
        /// </summary>
        private void DrawArmInf()
        {
            for (int i = 1; i <= numVaroesInf; i++)
            {
                int espacamento = largura - (recob * 2);
                int localDesenhoX;
                if (numVaroesInf == 1)
                {
                    localDesenhoX = localX + (largura / 2) - (diamArmInf / 2);
                }
                else
                {
                    localDesenhoX = localX + recob + (espacamento / (numVaroesInf - 1) * (i - 1)) - (diamArmInf / 2);
                }
                int localDesenhoY = localY + altura - recob - (diamArmInf / 2);
                graphics.DrawEllipse(penAco, localDesenhoX, localDesenhoY, diamArmInf, diamArmInf);
                graphics.FillEllipse(brushAco, localDesenhoX, localDesenhoY, diamArmInf, diamArmInf);
            }
        }

        /// <summary>
        /// Band with round ends between the cover lines; "sup" is the top and any other string the
        /// bottom.
        /// </summary>
        private void DrawArmGen(string armadura)
        {
            int espacamento = largura - (recob * 2);
            int localDesenhoXEsq = localX + recob;
            int localDesenhoXDir = localX + largura - recob;
            int localDesenhoY;
            int diamVar;

            if (armadura == "sup")
            {
                diamVar = diamVarGenSup;
                localDesenhoY = localY + recob - (diamVar / 2);
            }
            else
            {
                diamVar = diamVarGenInf;
                localDesenhoY = localY + altura - recob - (diamVar / 2);
            }


            graphics.DrawEllipse(penAco, localDesenhoXEsq - diamVar / 2, localDesenhoY, diamVar, diamVar);
            graphics.FillEllipse(brushAco, localDesenhoXEsq - diamVar / 2, localDesenhoY, diamVar, diamVar);
            graphics.DrawEllipse(penAco, localDesenhoXDir - diamVar / 2, localDesenhoY, diamVar, diamVar);
            graphics.FillEllipse(brushAco, localDesenhoXDir - diamVar / 2, localDesenhoY, diamVar, diamVar);
            // The rectangle runs from the left circle's centre across espacamento to the right
            // circle's centre.
            graphics.DrawRectangle(penAco, localDesenhoXEsq, localDesenhoY, espacamento, diamVar);
            graphics.FillRectangle(brushAco, localDesenhoXEsq, localDesenhoY, espacamento, diamVar);
        }

        private void DrawLinhCotaAltura(string titulo)
        {
            //Linha
            int localCotaX_1 = localX + largura + 30;
            int localCotaY_1 = localY;

            int localCotaX_2 = localX + largura + 30;
            int localCotaY_2 = localY + altura;

            graphics.DrawLine(penCotas, localCotaX_1, localCotaY_1, localCotaX_2, localCotaY_2);

            //Triangulo
            DrawTriangVertSup(localCotaX_1, localCotaY_1);
            DrawTriangVertInf(localCotaX_2, localCotaY_2);

            //Texto
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF tamanhoTeto = graphics.MeasureString(titulo, font);

            int localTextoX = localX + largura + 30 + 5;
            int localTextoY = localY + altura / 2 - System.Convert.ToInt32(tamanhoTeto.Height / 2);

            graphics.DrawString(titulo, font, brushCotas, localTextoX, localTextoY);
        }

        private void DrawLinhCotaLargura(string titulo)
        {
            //Linha
            int localCotaX_1 = localX;
            int localCotaY_1 = localY + altura + 30;

            int localCotaX_2 = localX + largura;
            int localCotaY_2 = localY + altura + 30;

            graphics.DrawLine(penCotas, localCotaX_1, localCotaY_1, localCotaX_2, localCotaY_2);

            //Triangulo
            DrawTriangHorEsq(localCotaX_1, localCotaY_1);
            DrawTriangHorDir(localCotaX_2, localCotaY_2);

            //Texto
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF tamanhoTeto = graphics.MeasureString(titulo, font);

            int localTextoX = localX + largura / 2 - System.Convert.ToInt32(tamanhoTeto.Width / 2);
            int localTextoY = localY + altura + 30 + 5;

            graphics.DrawString(titulo, font, brushCotas, localTextoX, localTextoY);
        }

        private void DrawLinhCotaRecob(string titulo)
        {
            //Linha
            int localCotaX_1 = localX - 30;
            int localCotaY_1 = localY + altura - recob;

            int localCotaX_2 = localX - 30;
            int localCotaY_2 = localY + altura;

            graphics.DrawLine(penCotas, localCotaX_1, localCotaY_1, localCotaX_2, localCotaY_2);

            //Triangulo
            DrawTriangVertSup(localCotaX_1, localCotaY_1);
            DrawTriangVertInf(localCotaX_2, localCotaY_2);

            //Texto
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF tamanhoTeto = graphics.MeasureString(titulo, font);

            int localTextoX = localX - 30 - System.Convert.ToInt32(tamanhoTeto.Width);
            int localTextoY = localY + altura - recob / 2 - System.Convert.ToInt32(tamanhoTeto.Height / 2);

            graphics.DrawString(titulo, font, brushCotas, localTextoX, localTextoY);
        }

        /// <summary>
        /// Upward arrowhead: tip on the vertex, 6-pixel base 6 pixels below.
        /// </summary>
        private void DrawTriangVertSup(int verticeX, int verticeY)
        {
            Point[] ponto = { new Point(verticeX, verticeY), new Point(verticeX + 3, verticeY + 6), new Point(verticeX - 3, verticeY + 6) };
            graphics.DrawPolygon(penCotas, ponto);
            graphics.FillPolygon(new SolidBrush(Color.Black), ponto);
        }

        /// <summary>
        /// Downward arrowhead: 6-pixel base 6 pixels above the tip.
        /// </summary>
        private void DrawTriangVertInf(int verticeX, int verticeY)
        {
            Point[] ponto = { new Point(verticeX, verticeY), new Point(verticeX + 3, verticeY - 6), new Point(verticeX - 3, verticeY - 6) };
            graphics.DrawPolygon(penCotas, ponto);
            graphics.FillPolygon(new SolidBrush(Color.Black), ponto);
        }

        /// <summary>
        /// Left-pointing arrowhead: base 6 pixels to the right of the tip.
        /// </summary>
        private void DrawTriangHorEsq(int verticeX, int verticeY)
        {
            Point[] ponto = { new Point(verticeX, verticeY), new Point(verticeX + 6, verticeY - 3), new Point(verticeX + 6, verticeY + 3) };
            graphics.DrawPolygon(penCotas, ponto);
            graphics.FillPolygon(new SolidBrush(Color.Black), ponto);
        }

        /// <summary>
        /// Right-pointing arrowhead: base 6 pixels to the left of the tip.
        /// </summary>
        private void DrawTriangHorDir(int verticeX, int verticeY)
        {
            Point[] ponto = { new Point(verticeX, verticeY), new Point(verticeX - 6, verticeY - 3), new Point(verticeX - 6, verticeY + 3) };
            graphics.DrawPolygon(penCotas, ponto);
            graphics.FillPolygon(new SolidBrush(Color.Black), ponto);
        }

        /// <summary>
        /// Same legend text and bottom-left stacking as EsquemaRect.LegArm; the local localX here
        /// also hides the field.
        /// </summary>
        private void LegArm(DadosRect dadosRect)
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string legSup;
            string legInf;
            SizeF tamanhoLegSup;
            SizeF tamanhoLegInf;
            int localX; int localSupY; int localInfY;

            if (dadosRect.VarSupSel)
            { legSup = "Asup = " + dadosRect.NumVaroesSup + "Φ" + dadosRect.DiametroSup * 1000; }
            else { legSup = "Asup = " + (dadosRect.AreaAcoSup * 10000).ToString() + " cm2"; }

            if (dadosRect.VarInfSel)
            { legInf = "Ainf = " + dadosRect.NumVaroesInf + "Φ" + dadosRect.DiametroInf * 1000; }
            else { legInf = "Ainf = " + (dadosRect.AreaAcoInf * 10000).ToString() + " cm2"; }

            tamanhoLegSup = graphics.MeasureString(legSup, font);
            tamanhoLegInf = graphics.MeasureString(legInf, font);

            localX = 10;
            localSupY = bitmap.Height - 30 - Convert.ToInt32(tamanhoLegSup.Height);
            localInfY = bitmap.Height - 10 - Convert.ToInt32(tamanhoLegInf.Height);

            if (dadosRect.ArmSupExi) { graphics.DrawString(legSup, font, brushCotas, localX, localSupY); }
            if (dadosRect.ArmInfExi) { graphics.DrawString(legInf, font, brushCotas, localX, localInfY); }
        }

        /// <summary>
        /// "[m]" units note inset 10 pixels from the bottom-right corner.
        /// </summary>
        private void LegUnid()
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string unid = "[m]";

            SizeF tamanhoLeg = graphics.MeasureString(unid, font);
            int localX = bitmap.Width - 10 - Convert.ToInt32(tamanhoLeg.Width);
            int localY = bitmap.Height - 10 - Convert.ToInt32(tamanhoLeg.Height);

            graphics.DrawString(unid, font, brushCotas, localX, localY);
        }

        private void LegElem(DadosElem dadosElem)
        {
            Font font = new Font("Microsoft Sans Serif", 25);
            string elemento = dadosElem.Elemento;
            SizeF tamanhoLeg = graphics.MeasureString(elemento, font);
            int localX = bitmap.Width / 2 - Convert.ToInt32(tamanhoLeg.Width) / 2;
            int localY = 80 - Convert.ToInt32(tamanhoLeg.Height);

            graphics.DrawString(elemento, font, brushCotas, localX, localY);
        }

        /// <summary>
        /// Returns the bitmap the constructor drew into, not a copy.
        /// </summary>
        public Bitmap Bitmap { get { return bitmap; } }
    }
}

/*
 * Draws a scaled picture of a rectangular section into an off-screen bitmap the size of a given
 * PictureBox. The picture shows the section's upper and lower bars, and beside it a diagram of the
 * stresses at the top and bottom faces and in the bars. All the work happens in the constructor.
 * It computes one scale, converts every dimension to pixels in fields, and then calls private
 * helpers that read those fields and draw on the shared Graphics object. Because of this, each
 * helper must be called only after the fields it reads are set: for example, DrawX needs localX,
 * localY, largura and x. Callers read the finished image through the Bitmap property.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Programa_ELUt
{
    public class EsquemaForTensRect
    {
        //Janela
        private Bitmap bitmap;
        /// <summary>
        /// Drawing surface over bitmap, created once in the constructor with high-quality smoothing
        /// and shared by every helper method.
        /// </summary>
        private Graphics graphics;
        //Variaveis
        private Pen penBetao = new Pen(Color.Gray, 4);
        /// <summary>
        /// Thinner gray pen for the outline of the stress diagram, as opposed to the 4 px outline
        /// of the section itself.
        /// </summary>
        private Pen penBetaoGraf = new Pen(Color.Gray, 2);
        private Pen penArmSup = new Pen(Color.MediumOrchid, 2);
        private Pen penArmInf = new Pen(Color.Blue, 2);
        private Pen penX = new Pen(Color.Orange, 2);

        /// <summary>
        /// Red marks the top face and lime the bottom face. The same colours are reused for the
        /// section edges, the diagram end lines and the σc labels, so each label can be matched to
        /// its face.
        /// </summary>
        private Pen penBetaoSup = new Pen(Color.Red, 2);
        private Pen penBetaoInf = new Pen(Color.Lime, 2);

        private SolidBrush brushBetao = new SolidBrush(Color.LightGray);
        private SolidBrush brushBranco = new SolidBrush(Color.White);

        private SolidBrush brushArmSup = new SolidBrush(Color.MediumOrchid);
        private SolidBrush brushArmInf = new SolidBrush(Color.Blue);

        private SolidBrush brushBetSup = new SolidBrush(Color.Red);
        private SolidBrush brushBetInf = new SolidBrush(Color.Lime);

        /// <summary>
        /// Black brush for the unit and sign legends.
        /// </summary>
        private SolidBrush brushCotas = new SolidBrush(Color.Black);

        private SolidBrush brushX = new SolidBrush(Color.Orange);

        //Variaveis do desenho
        private double escala;
        /// <summary>
        /// Pixel sizes of the section, already multiplied by escala and rounded by Convert.ToInt32.
        /// </summary>
        private int largura, altura, recob;
        /// <summary>
        /// Bar counts are plain counts; only the diameters are scaled.
        /// </summary>
        private int numVaroesSup, diamArmSup;
        private int numVaroesInf, diamArmInf;
        /// <summary>
        /// x is a depth in pixels from the top face. It is set only for FCcomp, FCtrac and FS and
        /// otherwise keeps its default of 0. localX and localY are the top-left corner of the
        /// section drawing.
        /// </summary>
        private int x, localX, localY;
        private int localXGraf, localXValTens;
        /// <summary>
        /// Copied from ArmSupExi and ArmInfExi. They decide whether the top and bottom bars, their
        /// diagram lines and their stress labels are drawn.
        /// </summary>
        private bool armComp, armTrac;
        /// <summary>
        /// Scaled equivalent diameters, used when a bar row is drawn as one continuous strip by
        /// DrawArmGen.
        /// </summary>
        private int diamVarGenSup, diamVarGenInf;

        public EsquemaForTensRect(PictureBox pictureBox, DadosRect dadosRect, Solicitacao solicitacao,
                                  Tensoes tensoes, bool fissurada)
        {
            armComp = dadosRect.ArmSupExi;
            armTrac = dadosRect.ArmInfExi;
            //Criação da janela
            bitmap = new Bitmap(pictureBox.Width, pictureBox.Height);
            graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.Clear(Color.White);
            //Escala de desenho
            if (dadosRect.Altura >= dadosRect.Largura)
                escala = 260.0 / dadosRect.Altura;
            else
                escala = 260.0 / dadosRect.Largura;
            //Dimensões betão
            altura = Convert.ToInt32(dadosRect.Altura * escala);
            // The scale makes the larger of height and width equal to 260 px while keeping the
            // aspect ratio. Example: Altura 0.6 and Largura 0.3 give escala = 260 / 0.6 ≈ 433.3,
            // so altura = 260 and largura = 130.
            largura = Convert.ToInt32(dadosRect.Largura * escala);
            recob = Convert.ToInt32(dadosRect.Recob * escala);
            //Dimensões armaduras
            numVaroesSup = Convert.ToInt32(dadosRect.NumVaroesSup);
            // Diameters go through the same scale, so the bar circles keep their true proportion
            // to the section.
            diamArmSup = Convert.ToInt32(dadosRect.DiametroSup * escala);
            numVaroesInf = Convert.ToInt32(dadosRect.NumVaroesInf);
            diamArmInf = Convert.ToInt32(dadosRect.DiametroInf * escala);
            //Dimensões extra
            if (solicitacao == Solicitacao.FCcomp | solicitacao == Solicitacao.FCtrac | solicitacao == Solicitacao.FS)
                x = Convert.ToInt32(tensoes.X * escala);

            //Armaduras equivalentes
            diamVarGenSup = Convert.ToInt32(dadosRect.DiamEqSup * escala);
            diamVarGenInf = Convert.ToInt32(dadosRect.DiamEqInf * escala);

            //Desenho de betão-----------------------------------------------------------------------------
            localX = bitmap.Width / 5 - largura / 2;
            // The section is centred horizontally on one fifth of the bitmap width and centred
            // vertically, leaving the right part of the image for the stress diagram.
            localY = bitmap.Height / 2 - altura / 2;
                //Contorno
            graphics.DrawRectangle(penBetao, localX, localY, largura, altura);
                //Fundo
            if (!fissurada)
                graphics.FillRectangle(brushBetao, localX, localY, largura, altura);
            else
            {
                // In the cracked case only the band above depth x is shaded gray and the rest is
                // painted white. For load cases where x was never set, x is 0, so the whole
                // section shows white.
                graphics.FillRectangle(brushBetao, localX, localY, largura, x);
                graphics.FillRectangle(brushBranco, localX, localY + x, largura, altura - x);
            }

            //Desenho armadura Sup-------------------------------------------------------------------------
            if (armComp)
            {
                // VarSupSel chooses between individual circles (DrawArmSup) and a single strip of
                // the equivalent diameter (DrawArmGen).
                if (dadosRect.VarSupSel) DrawArmSup();
                else DrawArmGen("sup");
            }

            //Desenho armadura Inf-------------------------------------------------------------------------
            if (armTrac)
            {
                if (dadosRect.VarInfSel) DrawArmInf();
                else DrawArmGen("inf");
            }

            //Desenho linhas de tensões constantes
            DrawLinhTensoesEX();

            //Desenho extra--------------------------------------------------------------------------------
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                // Only these three cases have a computed x, so only they get the x dimension. The
                // label shows tensoes.X unscaled with three decimals.
                case Solicitacao.FS: DrawX("x = " + tensoes.X.ToString("N3")); break;
            }

            //Desenho de tensões---------------------------------------------------------------------------
            //Cálculo de posições e tamanhos
                //Local de desenho
            localXGraf = bitmap.Width / 2 + bitmap.Width / 8;
                //Tamanho do diagrama
            int gr = 180;
                //Valores a escala
            double[] valTens = { Math.Abs(tensoes.SigmaCSup), Math.Abs(tensoes.SigmaSSup), Math.Abs(tensoes.SigmaCInf), Math.Abs(tensoes.SigmaSInf) };
            // maxVal ends up as the largest of the four absolute stresses. The loop keeps
            // whichever entry equals valTens.Max(), and Max() is recomputed on each pass.
            double maxVal = 0;
            for (int i = 0; i <= 3; i++)
                if (valTens[i] == valTens.Max()) maxVal = valTens[i];
            if (maxVal == 0) maxVal = 1;
            // Stresses are mapped to a 180 px half-width against the largest absolute stress, so
            // the largest one spans exactly 180 px. Example: with SigmaCSup = -12000 as the
            // largest value, atens3 = -(180 * -12000 / 12000) = 180. The sign is flipped so that
            // negative (compression) values are drawn to the right of the axis and positive
            // (tension) values to the left, which matches the legend placement. If every stress is
            // zero, maxVal is set to 1 so that every scaled value is 0.
            int atens3 = -Convert.ToInt32(gr * (tensoes.SigmaCSup / maxVal));
            int atrac4 = -Convert.ToInt32(gr * (tensoes.SigmaCInf / maxVal));
            int atrac1 = -Convert.ToInt32(gr * (tensoes.SigmaSSup / maxVal));
            int atrac2 = -Convert.ToInt32(gr * (tensoes.SigmaSInf / maxVal));
            //Desenho do diagrama
                //Linhas de contorno do diagrama
            graphics.DrawLine(penBetaoGraf, localXGraf, localY, localXGraf, localY + altura);
            // Uncracked: the diagram edge is a straight line from the scaled bottom stress to the
            // scaled top stress. Cracked: the edge starts at zero at depth x on the axis, so no
            // concrete stress is drawn below x.
            if (!fissurada) graphics.DrawLine(penBetaoGraf, localXGraf + atrac4, localY + altura, localXGraf + atens3, localY);
            else graphics.DrawLine(penBetaoGraf, localXGraf, localY + x, localXGraf + atens3, localY);
            // The horizontal end lines in the face colours are drawn only for nonzero face
            // stresses, so a zero stress leaves no coloured tick.
            if (tensoes.SigmaCSup != 0) graphics.DrawLine(penBetaoSup, localXGraf, localY, localXGraf + atens3, localY);
            if (tensoes.SigmaCInf != 0) graphics.DrawLine(penBetaoInf, localXGraf, localY + altura, localXGraf + atrac4, localY + altura);
                //Preenchimento
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                case Solicitacao.FS:
                    // When x lies inside the section (0 ≤ x ≤ altura), a triangle runs from the
                    // top stress down to zero at depth x. When uncracked, a second triangle covers
                    // x down to the bottom stress. x equal to altura lands here, not in the next
                    // branch.
                    if (x >= 0 & x <= altura) //LN Fissurada
                    {
                        var p1atens = new Point(localXGraf, localY);
                        var p2atens = new Point(localXGraf, localY + x);
                        var p3atens = new Point(localXGraf + atens3, localY);
                        Point[] curvePointsatens = { p1atens, p2atens, p3atens };
                        graphics.FillPolygon(brushBetao, curvePointsatens);
                        if (!fissurada)
                        {
                            var p1atrac = new Point(localXGraf, localY + x);
                            var p2atrac = new Point(localXGraf + atrac4, localY + altura);
                            var p3atrac = new Point(localXGraf, localY + altura);
                            Point[] curvePointsatrac = { p1atrac, p2atrac, p3atrac };
                            graphics.FillPolygon(brushBetao, curvePointsatrac);
                        }
                    }
                    else if (x >= altura) //Seção Comprimida
                    {
                        // When x is below the bottom face, the whole height is filled as one
                        // four-point shape joining the axis to both scaled face stresses.
                        var p1atens = new Point(localXGraf, localY);
                        var p2atens = new Point(localXGraf, localY + altura);
                        var p3atens = new Point(localXGraf + atrac4, localY + altura);
                        var p4atens = new Point(localXGraf + atens3, localY);
                        Point[] curvePointsatens = { p1atens, p2atens, p3atens, p4atens };
                        graphics.FillPolygon(brushBetao, curvePointsatens);
                    }
                    else if (x < 0 & !fissurada) //Seção tracionada não fissurada
                    {
                        // When x is above the top face and the section is uncracked, the same
                        // four-point fill is used. When x < 0 and the section is cracked, no
                        // branch matches and nothing is filled.
                        var p1atrac = new Point(localXGraf, localY);
                        var p2atrac = new Point(localXGraf, localY + altura);
                        var p3atrac = new Point(localXGraf + atrac4, localY + altura);
                        var p4atrac = new Point(localXGraf + atens3, localY);
                        Point[] curvePointsatrac = { p1atrac, p2atrac, p3atrac, p4atrac };
                        graphics.FillPolygon(brushBetao, curvePointsatrac);
                    }
                    break;

                case Solicitacao.EAcomp:
                case Solicitacao.EAtrac:
                    // For EAcomp and EAtrac the filled shape is drawn only when uncracked; a
                    // cracked section gets only the outline lines.
                    if (!fissurada)
                    {
                        var p1atensatrac = new Point(localXGraf, localY);
                        var p2atensatrac = new Point(localXGraf + atens3, localY);
                        var p3atensatrac = new Point(localXGraf + atrac4, localY + altura);
                        var p4atensatrac = new Point(localXGraf, localY + altura);
                        Point[] curvePointsatensatrac = { p1atensatrac, p2atensatrac, p3atensatrac, p4atensatrac };
                        graphics.FillPolygon(brushBetao, curvePointsatensatrac);
                    }
                    break;
            }

            //Desenho das armaduras gráfico
            if (armComp) graphics.DrawLine(penArmSup, localXGraf, localY + recob, localXGraf + atrac1, localY + recob);
            // Bar stresses are horizontal lines at bar depth, recob from each face. They are
            // scaled by the same maxVal as the concrete stresses, so their lengths compare
            // directly.
            if (armTrac) graphics.DrawLine(penArmInf, localXGraf, localY + altura - recob, localXGraf + atrac2, localY + altura - recob);

            //Escrever valor de tensões
            localXValTens = bitmap.Width / 2 + bitmap.Width * 6 / 16;
            // Values are written in one column at 7/8 of the bitmap width (width/2 + 6·width/16),
            // each at the height of the line it describes.
            if (armComp)  DrawSigmaSSup(tensoes);
            if (armTrac) DrawSigmaSInf(tensoes);
            DrawSigmaCSup(tensoes);
            DrawSigmaCInf(tensoes);

            //Legendas-------------------------------------------------------------------------------------
            if (solicitacao == Solicitacao.EAcomp | solicitacao == Solicitacao.EAtrac)
            {
                // The [m] unit is left out for EAcomp and EAtrac because no x dimension is drawn
                // for them.
                LegUnidTens(); LegTrac(); LegComp();
            }
            else
            {
                LegUnidEixoNeut(); LegUnidTens(); LegTrac(); LegComp();
            }
        }

        //—————————————————————————————————————————————————————————————————————————————————————————————————
        private void DrawArmSup()
        {
            // Bars are spread evenly between the two cover lines, recob in from each side, and a
            // single bar is centred. Example: largura 130, recob 13 and three bars give largVarOs
            // = 104 and step 104 / 2 = 52, so centres fall at localX + 13, 65 and 117. The step
            // uses integer division, so with other counts the last bar can fall short of the right
            // cover line. Zero bars draws nothing.
            for (int i = 1; i <= numVaroesSup; i++)
            {
                int largVarOs = largura - recob * 2;
                int ArmPosiX;
                if (numVaroesSup == 1) ArmPosiX = localX + largura / 2 - diamArmSup / 2;
                else ArmPosiX = localX + recob + largVarOs / (numVaroesSup - 1) * (i - 1) - diamArmSup / 2;
                // Each circle's centre sits at depth recob below the top face. Subtracting half
                // the diameter turns that centre into the ellipse's bounding-box corner.
                int ArmPosiY = localY + recob - diamArmSup / 2;
                graphics.DrawEllipse(penArmSup, ArmPosiX, ArmPosiY, diamArmSup, diamArmSup);
                graphics.FillEllipse(brushArmSup, ArmPosiX, ArmPosiY, diamArmSup, diamArmSup);
            }
        }

        /// <summary>
        /// Mirror of DrawArmSup for the bottom row, with depth measured recob up from the bottom
        /// face.
        /// </summary>
        private void DrawArmInf()
        {
            for (int i = 1; i <= numVaroesInf; i++)
            {
                int largVarOs = largura - recob * 2;
                int ArmPosiX;
                if (numVaroesInf == 1) ArmPosiX = localX + largura / 2 - diamArmInf / 2;
                else ArmPosiX = localX + recob + largVarOs / (numVaroesInf - 1) * (i - 1) - diamArmInf / 2;
                int ArmPosiY = localY + altura - recob - diamArmInf / 2;
                graphics.DrawEllipse(penArmInf, ArmPosiX, ArmPosiY, diamArmInf, diamArmInf);
                graphics.FillEllipse(brushArmInf, ArmPosiX, ArmPosiY, diamArmInf, diamArmInf);
            }
        }

        /// <summary>
        /// Draws a bar row as one strip: a rectangle from the left to the right cover line, as
        /// thick as the equivalent diameter, with a circle at each end for rounded ends. Any
        /// argument other than "sup" draws the bottom strip.
        /// </summary>
        private void DrawArmGen(string armadura)
        {
            int largBarra = largura - recob * 2;
            int barraInfX = localX + recob;
            int barraSupX = localX + largura - recob;
            int barraPosiY, diametro;
            if (armadura == "sup")
            {
                diametro = diamVarGenSup;
                barraPosiY = localY + recob - diametro / 2;
            }
            else
            {
                diametro = diamVarGenInf;
                barraPosiY = localY + altura - recob - diametro / 2;
            }
            Pen penArm;
            SolidBrush brushArm;
            if (armadura == "sup")
            {
                penArm = penArmSup;
                brushArm = brushArmSup;
            }
            else
            {
                penArm = penArmInf;
                brushArm = brushArmInf;
            }
            // barraInfX is the left end and barraSupX the right end; the end circles are centred
            // on them.
            graphics.DrawEllipse(penArm, barraInfX - diametro / 2, barraPosiY, diametro, diametro);
            graphics.FillEllipse(brushArm, barraInfX - diametro / 2, barraPosiY, diametro, diametro);
            graphics.DrawEllipse(penArm, barraSupX - diametro / 2, barraPosiY, diametro, diametro);
            graphics.FillEllipse(brushArm, barraSupX - diametro / 2, barraPosiY, diametro, diametro);
            graphics.DrawRectangle(penArm, barraInfX, barraPosiY, largBarra, diametro);
            graphics.FillRectangle(brushArm, barraInfX, barraPosiY, largBarra, diametro);
        }
        //—————————————————————————————————————————————————————————————————————————————————————————————————
        private void DrawLinhTensoesEX()
        {
            // Recolours the top and bottom edges of the section over the 4 px gray outline,
            // linking them to the diagram lines and labels of the same colours.
            graphics.DrawLine(penBetaoSup, localX, localY, localX + largura, localY);
            graphics.DrawLine(penBetaoInf, localX, localY + altura, localX + largura, localY + altura);
        }
        //—————————————————————————————————————————————————————————————————————————————————————————————————
        private void DrawX(string titulo)
        {
            // A thin gray line marks depth x across the section. The orange dimension line then
            // runs 30 px to the right of the section, from the top face down to depth x.
            graphics.DrawLine(new Pen(Color.Gray, 1), localX, localY + x, localX + largura, localY + x);
            int xVert1 = localX + largura + 30;
            int yVert1 = localY;
            int xVert2 = localX + largura + 30;
            int yVert2 = localY + x;
            graphics.DrawLine(penX, xVert1, yVert1, xVert2, yVert2);
            // Arrowheads point outward along the dimension: for x ≥ 0, up at the top face and down
            // at x. For negative x the x point lies above the top face, so both directions swap.
            if (x >= 0) DrawTriangVertSup(xVert1, yVert1); else DrawTriangVertInf(xVert1, yVert1);
            if (x >= 0) DrawTriangVertInf(xVert2, yVert2); else DrawTriangVertSup(xVert2, yVert2);
            Font fntarial = new Font("Microsoft Sans Serif", 10);
            SizeF alturaTitulo = graphics.MeasureString(titulo, fntarial);
            int xPos = localX + largura + 30 + 5;
            // The label sits 5 px right of the dimension line and is vertically centred on its
            // midpoint, x / 2.
            int yPos = localY + x / 2 - Convert.ToInt32(alturaTitulo.Height / 2);
            graphics.DrawString(titulo, fntarial, brushX, xPos, yPos);
        }

        /// <summary>
        /// Filled triangle 6 px wide and 6 px high, with its tip at the given point and its base
        /// below, so it points up.
        /// </summary>
        private void DrawTriangVertSup(int verticeX, int verticeY)
        {
            var P1 = new Point(verticeX, verticeY);
            var P2 = new Point(verticeX + 3, verticeY + 6);
            var P3 = new Point(verticeX - 3, verticeY + 6);
            Point[] curvePoints = { P1, P2, P3 };
            graphics.DrawPolygon(penX, curvePoints);
            graphics.FillPolygon(new SolidBrush(Color.Orange), curvePoints);
        }

        /// <summary>
        /// Same triangle with its base above the tip, so it points down.
        /// </summary>
        private void DrawTriangVertInf(int verticeX, int verticeY)
        {
            var P1 = new Point(verticeX, verticeY);
            var P2 = new Point(verticeX + 3, verticeY - 6);
            var P3 = new Point(verticeX - 3, verticeY - 6);
            Point[] curvePoints = { P1, P2, P3 };
            graphics.DrawPolygon(penX, curvePoints);
            graphics.FillPolygon(new SolidBrush(Color.Orange), curvePoints);
        }

        private void DrawSigmaSSup(Tensoes tens)
        {
            Font fntarial = new Font("Microsoft Sans Serif", 10);
            // The stress is divided by 1000 and shown with two decimals, so -12000 gives -12.00
            // (separator per the current culture). The text is vertically centred on the top bar
            // depth.
            string umitem = "σs' = " + (tens.SigmaSSup / 1000).ToString("N2");
            SizeF alturaumitem = graphics.MeasureString(umitem, fntarial);
            int upLX = localXValTens;
            int upLY = localY + recob - Convert.ToInt32(alturaumitem.Height) / 2;
            graphics.DrawString(umitem, fntarial, brushArmSup, upLX, upLY);

        }

        private void DrawSigmaSInf(Tensoes tens)
        {
            Font fntarial = new Font("Microsoft Sans Serif", 10);
            // Vertically centred on the bottom bar depth, altura − recob.
            string umitem = "σs = " + (tens.SigmaSInf / 1000).ToString("N2");
            SizeF alturaumitem = graphics.MeasureString(umitem, fntarial);
            int upLX = localXValTens;
            int upLY = localY + altura - recob - Convert.ToInt32(alturaumitem.Height) / 2;
            graphics.DrawString(umitem, fntarial, brushArmInf, upLX, upLY);
        }

        private void DrawSigmaCSup(Tensoes tens)
        {
            Font fntarial = new Font("Microsoft Sans Serif", 10);
            string umitem = "σc = " + (tens.SigmaCSup / 1000).ToString("N2");
            SizeF alturaumitem = graphics.MeasureString(umitem, fntarial);
            int upLX = localXValTens;
            // Vertically centred on the top face line.
            int upLY = localY - Convert.ToInt32(alturaumitem.Height) / 2;
            graphics.DrawString(umitem, fntarial, brushBetSup, upLX, upLY);
        }

        private void DrawSigmaCInf(Tensoes tens)
        {
            Font fntarial = new Font("Microsoft Sans Serif", 10);
            string umitem = "σc' = " + (tens.SigmaCInf / 1000).ToString("N2");
            SizeF alturaumitem = graphics.MeasureString(umitem, fntarial);
            int upLX = localXValTens;
            // Vertically centred on the bottom face line.
            int upLY = localY + altura - Convert.ToInt32(alturaumitem.Height) / 2;
            graphics.DrawString(umitem, fntarial, brushBetInf, upLX, upLY);
        }
        //—————————————————————————————————————————————————————————————————————————————————————————————————
        private void LegUnidEixoNeut()
        {
            Font fntarial = new Font("Microsoft Sans Serif", 10);
            string umitem = "[m]";
            SizeF alturaumitem = graphics.MeasureString(umitem, fntarial);
            // Right edge 60 px left of the bitmap centre, bottom edge 10 px above the bitmap
            // bottom.
            int upLX = bitmap.Width / 2 - 60 - Convert.ToInt32(alturaumitem.Width);
            int upLY = bitmap.Height - 10 - Convert.ToInt32(alturaumitem.Height);
            graphics.DrawString(umitem, fntarial, brushCotas, upLX, upLY);
        }

        private void LegUnidTens()
        {
            Font fntarial = new Font("Microsoft Sans Serif", 10);
            string umitem = "[MPa]";
            SizeF alturaumitem = graphics.MeasureString(umitem, fntarial);
            // Placed in the bottom-right corner with 10 px margins.
            int upLX = bitmap.Width - 10 - Convert.ToInt32(alturaumitem.Width);
            int upLY = bitmap.Height - 10 - Convert.ToInt32(alturaumitem.Height);
            graphics.DrawString(umitem, fntarial, brushCotas, upLX, upLY);
        }

        private void LegTrac()
        {
            Font fntarial = new Font("Microsoft Sans Serif", 8);
            string umitem = "+ Tension/Tração";
            SizeF alturaumitem = graphics.MeasureString(umitem, fntarial);
            // Right-aligned 60 px left of the diagram axis and 10 px above the section top,
            // marking the left side of the axis.
            int upLX = localXGraf - 60 - Convert.ToInt32(alturaumitem.Width);
            int upLY = localY - 10 - Convert.ToInt32(alturaumitem.Height);
            graphics.DrawString(umitem, fntarial, brushCotas, upLX, upLY);
        }

        private void LegComp()
        {
            Font fntarial = new Font("Microsoft Sans Serif", 8);
            string umitem = "- Compression/Compressão";
            SizeF alturaumitem = graphics.MeasureString(umitem, fntarial);
            // Starts 60 px right of the axis, at the same height as the tension note.
            int upLX = localXGraf + 60;
            int upLY = localY - 10 - Convert.ToInt32(alturaumitem.Height);
            graphics.DrawString(umitem, fntarial, brushCotas, upLX, upLY);
        }

        /// <summary>
        /// Returns the image the constructor has already completed; every call returns the same
        /// Bitmap instance.
        /// </summary>
        public Bitmap Bitmap
        {
            get { return bitmap; }
        }
    }
}

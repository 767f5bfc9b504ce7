/*
 * Draws a scaled picture of a rectangular reinforced section and its stress distribution into a
 * bitmap the size of a PictureBox: the concrete outline and fill, the top and bottom bars, a
 * neutral-axis dimension for the FCcomp, FCtrac and FS load cases, a stress diagram to the right,
 * the stress values and the unit and sign legends. All drawing happens in the constructor. It
 * converts real dimensions to pixels, stores them and the reference positions in fields, and then
 * calls private helpers that read those fields instead of taking them as arguments. Each helper
 * must therefore run after the fields it uses are set. The caller takes the result from the Bitmap
 * property.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Programa_ELUt
{
    public class EsquemaForToolTensRect
    {
        //--------------------
        // Parâmetro privados
        //--------------------
        //Obj bases
        private Bitmap bitmap;
        /// <summary>
        /// Drawing surface bound to bitmap for the object's whole life; every private helper draws
        /// through it and takes its positions from the fields below, not from parameters.
        /// </summary>
        private Graphics graphics;
        //Caneta linhas
        private Pen penBetao = new Pen(Color.Gray, 4);
        private Pen penBetaoGraf = new Pen(Color.Gray, 2);
        private Pen penArmSup = new Pen(Color.MediumOrchid, 2);
        private Pen penArmInf = new Pen(Color.Blue, 2);
        private Pen penX = new Pen(Color.Orange, 2);
        private Pen penBetaoSup = new Pen(Color.Red, 2);
        private Pen penBetaoInf = new Pen(Color.Lime, 2);
        //Pinceis
        private SolidBrush brushBetao = new SolidBrush(Color.LightGray);
        private SolidBrush brushBranco = new SolidBrush(Color.White);
        private SolidBrush brushArmSup = new SolidBrush(Color.MediumOrchid);
        private SolidBrush brushArmInf = new SolidBrush(Color.Blue);
        private SolidBrush brushBetSup = new SolidBrush(Color.Red);
        private SolidBrush brushBetInf = new SolidBrush(Color.Lime);
        private SolidBrush brushCotas = new SolidBrush(Color.Black);
        private SolidBrush brushX = new SolidBrush(Color.Orange);
        //Escala
        private double escala;
        //Dados rect
        private int largura;
        private int altura;
        private int recob;
        private int numVaroesSup;
        private int diamArmSup;
        private int numVaroesInf;
        private int diamArmInf;
        /// <summary>
        /// Neutral axis depth in pixels from the top edge. The constructor assigns it only for
        /// FCcomp, FCtrac and FS, so for any other load case it keeps its default of zero wherever
        /// it is read.
        /// </summary>
        private int x;
        //Locais
        private int localX;
        /// <summary>
        /// localX and localY are the top-left corner of the section outline in pixels; the section
        /// drawing, the stress diagram's vertical placement and the value labels are all offset
        /// from them.
        /// </summary>
        private int localY;
        /// <summary>
        /// X of the stress diagram's vertical axis; stresses plot as horizontal offsets from it,
        /// and the tension and compression legends are placed relative to it.
        /// </summary>
        private int localXGraf;
        /// <summary>
        /// Left edge of the stress value labels, read by the four DrawSigma helpers.
        /// </summary>
        private int localXValTens;
        //Ver se armaduras existem
        private bool armComp;
        private bool armTrac;
        //Diametro varão geneíco, se for o caso
        private int diamVarGenSup;
        /// <summary>
        /// Scaled equivalent diameters that DrawArmGen uses as the thickness of the band drawn when
        /// bars are not individually selected; both are computed whether or not the generic mode is
        /// used.
        /// </summary>
        private int diamVarGenInf;
        /// <summary>
        /// fissurada selects the cracked view: concrete is shaded only down to the neutral axis,
        /// and the stress line starts at that axis instead of at the bottom fibre.
        /// </summary>
        public EsquemaForToolTensRect(PictureBox pictureBox, DadosRect dadosRect,
                                      Solicitacao solicitacao, TensoesRect tensoesRect,
                                      bool fissurada)
        {
            //Ver se tem armaduras
            armComp = dadosRect.ArmSupExi;
            armTrac = dadosRect.ArmInfExi;
            //Criação da bitmap e associação do obj graphics
            bitmap = new Bitmap(pictureBox.Width, pictureBox.Height);
            graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.Clear(Color.White);
            //Calculo da escala
            if (dadosRect.Altura >= dadosRect.Largura)
            {
                // The longer side maps to 260 pixels and the other keeps its proportion; e.g. a
                // 0.30 by 0.60 section gives escala ≈ 433.3, so altura = 260 and largura = 130
                // pixels.
                escala = 260d / dadosRect.Altura;
            }
            else
            {
                escala = 260d / dadosRect.Largura;
            }
            //Definir medidas em escala dos elementos
            altura = Convert.ToInt32(dadosRect.Altura * escala);
            // Convert.ToInt32 rounds to the nearest integer with halves going to even, so every
            // scaled size is whole pixels and a small cover or diameter can round to zero.
            largura = Convert.ToInt32(dadosRect.Largura * escala);
            recob = Convert.ToInt32(dadosRect.Recob * escala);
            // Bar counts are converted to int but not scaled, unlike the diameters on either side
            // of them.
            numVaroesSup = Convert.ToInt32(dadosRect.NumVaroesSup);
            diamArmSup = Convert.ToInt32(dadosRect.DiametroSup * escala);
            numVaroesInf = Convert.ToInt32(dadosRect.NumVaroesInf);
            diamArmInf = Convert.ToInt32(dadosRect.DiametroInf * escala);
            //Caso se trate de fendas no ELS, calcular pos do eixo neutro, se exi
            if (solicitacao == Solicitacao.FCcomp |
                solicitacao == Solicitacao.FCtrac |
                solicitacao == Solicitacao.FS)
            {
                // The neutral-axis depth is scaled like every other length; it can be negative or
                // beyond altura, and the fill logic further down handles each of those ranges.
                x = Convert.ToInt32(tensoesRect.X * escala);
            }
            //Atribuir valor do diam dos varões geneíricos, se houver
            //Sup
            diamVarGenSup = Convert.ToInt32(dadosRect.DiamEqSup * escala);
            //Inf
            diamVarGenInf = Convert.ToInt32(dadosRect.DiamEqInf * escala);
            //Local da ref
            localX = bitmap.Width / 5 - largura / 2;
            // Centres the section on one fifth of the width and on the vertical middle; e.g. a 500
            // by 300 bitmap and a 130 by 260 section give localX = 100 − 65 = 35 and localY = 150
            // − 130 = 20.
            localY = bitmap.Height / 2 - altura / 2;
            //Desenho betao
            graphics.DrawRectangle(penBetao, localX, localY, largura, altura);
            if (!fissurada)
            {
                //Se nao estiver fissurada
                //Preencher betao
                graphics.FillRectangle(brushBetao, localX, localY, largura, altura);
            }
            else
            {
                //Se esta fissurada, funçao do eixo neutro
                graphics.FillRectangle(brushBetao, localX, localY, largura, x);
                // Cracked view: grey above the neutral axis, white below it; with x left at zero
                // the whole section is painted white.
                graphics.FillRectangle(brushBranco, localX, localY + x, largura, altura - x);
            }            
            //Desenha armaduras
            //Armadura comprimida
            if (armComp)
            {
                // VarSupSel picks individually drawn bars; otherwise the top layer is drawn as one
                // generic band.
                if (dadosRect.VarSupSel)
                {
                    //Se for com varões selecionados
                    DrawArmSup();
                }
                else
                {
                    //Se for com varões genéricos
                    DrawArmGen("sup");
                }
            }
            //Armadura tração
            if (armTrac)
            {
                if (dadosRect.VarInfSel)
                {
                    //Se for com varões selecionados
                    DrawArmInf();
                }
                else
                {
                    //se for com varões genéricos
                    DrawArmGen("inf");
                }
            }
            //Simbolos das extensões fixas            
            //Linhas
            DrawLinhTensoesEX();            
            //X
            switch (solicitacao)
            {
                // The neutral-axis marker is drawn only for the load cases in which x was
                // assigned, and it is labelled with the unscaled value to three decimals.
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                case Solicitacao.FS:
                    DrawX("x = " + tensoesRect.X.ToString("N3"));
                    break;
                default:
                    break;
            }
            //Desenho distribuição das tensões (grafico)
            //Local da ref
            localXGraf = bitmap.Width / 2 + bitmap.Width / 8;
            //Tamanho máximo grafico
            int tMaxGraf = 180;
            //Tencao mais elevada
            double[] tens = new double[4];
            //Sigma C sup
            tens[0] = Math.Abs(tensoesRect.SigmaCSup);
            //Sigma S sup
            tens[1] = Math.Abs(tensoesRect.SigmaSSup);
            //Sigma C inf
            tens[2] = Math.Abs(tensoesRect.SigmaCInf);
            //Sigma S inf
            tens[3] = Math.Abs(tensoesRect.SigmaSInf);
            //Maximo
            double maxTens = 0;
            //Pesquisa
            for (int i = 0; i <= 3; i++)
            {
                // The loop only finds the largest absolute stress of the four, which is the same
                // value as tens.Max(). If all four stresses are zero, maxTens is set to 1 after
                // the loop, so the divisions below give zero.
                if (tens[i] == tens.Max())
                {
                    maxTens = tens[i];
                }
            }
            if (maxTens == 0)
            {
                maxTens = 1;
            }
            //Considerar tensões no graf
            int sigmaCSup = -Convert.ToInt32(tMaxGraf * (tensoesRect.SigmaCSup / maxTens));
            // Each stress is scaled so the largest magnitude spans 180 pixels, then negated; e.g.
            // SigmaCSup = −12000 as the largest and SigmaCInf = 3000 give sigmaCSup = +180 and
            // sigmaCInf = −45, so negative stresses extend right of the axis and positive ones
            // left.
            int sigmaCInf = -Convert.ToInt32(tMaxGraf * (tensoesRect.SigmaCInf / maxTens));
            int sigmaSSup = -Convert.ToInt32(tMaxGraf * (tensoesRect.SigmaSSup / maxTens));
            int sigmaSInf = -Convert.ToInt32(tMaxGraf * (tensoesRect.SigmaSInf / maxTens));
            //Eixo distribuicao de tensões
            graphics.DrawLine(penBetaoGraf, localXGraf, localY, localXGraf, localY + altura);
            //Linha do diagrama de tensões
            if (!fissurada)
            {
                // Uncracked: one straight line from the bottom-fibre stress point to the top-fibre
                // stress point, crossing the axis where the stress changes sign.
                graphics.DrawLine(penBetaoGraf, localXGraf + sigmaCInf, localY + altura,
                               localXGraf + sigmaCSup, localY);
            }
            else
            {
                // Cracked: the line runs from zero at the neutral-axis depth to the top-fibre
                // stress, so no concrete stress is shown below the axis.
                graphics.DrawLine(penBetaoGraf, localXGraf, localY + x, localXGraf + sigmaCSup, localY);
            }
            //Linhas de tensões
            if (tensoesRect.SigmaCSup != 0)
            {
                // Horizontal ticks at the top and bottom fibres in the same red and lime as the
                // edge lines and value labels, skipped when the stress is exactly zero.
                graphics.DrawLine(penBetaoSup, localXGraf, localY, localXGraf + sigmaCSup, localY);
            }
            if (tensoesRect.SigmaCInf != 0)
            {
                graphics.DrawLine(penBetaoInf, localXGraf, localY + altura,
                               localXGraf + sigmaCInf, localY + altura);
            }
            //Preencher diagrama de tensões de acordo com a solicitação
            switch (solicitacao)
            {
                // For these cases the fill is chosen by where x lies: within the section, below
                // it, or above it (negative).
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                case Solicitacao.FS:
                    //Caso se trate de pos da LN
                    if (x >= 0 & x <= altura)
                    {
                        // x inside the section: shade the triangle between the axis, the top
                        // stress point and the neutral-axis depth, plus, when uncracked, the
                        // triangle from that depth to the bottom stress point. Because this test
                        // includes x == altura, the next branch is reached only for x > altura.
                        Point superior = new Point(localXGraf, localY);
                        Point posX = new Point(localXGraf, localY + x);
                        Point eixo = new Point(localXGraf + sigmaCSup, localY);
                        Point[] vertComp = { superior, posX, eixo };
                        graphics.FillPolygon(brushBetao, vertComp);
                        if (!fissurada)
                        {
                            Point posX2 = new Point(localXGraf, localY + x);
                            Point inferior = new Point(localXGraf + sigmaCInf, localY + altura);
                            Point inferior2 = new Point(localXGraf, localY + altura);
                            Point[] vertTrac = { posX2, inferior, inferior2 };
                            graphics.FillPolygon(brushBetao, vertTrac);
                        }
                    }
                    else if (x >= altura)
                    {
                        //Se esta toda em compressao
                        Point superior = new Point(localXGraf, localY);
                        // Shade the quadrilateral bounded by the axis and the full top-to-bottom
                        // stress line; the cracked flag does not matter in this branch.
                        Point inferior1 = new Point(localXGraf, localY + altura);
                        Point inferior2 = new Point(localXGraf + sigmaCInf, localY + altura);
                        Point eixo = new Point(localXGraf + sigmaCSup, localY);
                        Point[] verticesComp = { superior, inferior1, inferior2, eixo };
                        graphics.FillPolygon(brushBetao, verticesComp);
                    }
                    else if (x < 0 & !fissurada)
                    {
                        //Se esta toda traccionada
                        Point superior = new Point(localXGraf, localY);
                        // Only the uncracked view shades this case; when x < 0 and fissurada is
                        // true nothing is filled.
                        Point inferior1 = new Point(localXGraf, localY + altura);
                        Point inferior2 = new Point(localXGraf + sigmaCInf, localY + altura);
                        Point eixo = new Point(localXGraf + sigmaCSup, localY);
                        Point[] verticesTrac = { superior, inferior1, inferior2, eixo };
                        graphics.FillPolygon(brushBetao, verticesTrac);
                    }
                    break;
                // EA cases shade the full trapezoid only when uncracked; the cracked view keeps
                // just the line.
                case Solicitacao.EAcomp:
                case Solicitacao.EAtrac:
                    if (!fissurada)
                    {
                        Point superior = new Point(localXGraf, localY);
                        Point eixoSup = new Point(localXGraf + sigmaCSup, localY);
                        Point eixoInf = new Point(localXGraf + sigmaCInf, localY + altura);
                        Point inferior = new Point(localXGraf, localY + altura);
                        Point[] vertices = { superior, eixoSup, eixoInf, inferior };
                        graphics.FillPolygon(brushBetao, vertices);
                    }
                    break;
                default:
                    break;
            }
            //Linhas das tensões nas armaduras
            if (armComp)
            {
                // Steel stress lines sit at the cover depth from the top and from the bottom, the
                // same heights at which the bars are drawn.
                graphics.DrawLine(penArmSup, localXGraf, localY + recob,
                               localXGraf + sigmaSSup, localY + recob);
            }
            if (armTrac)
            {
                graphics.DrawLine(penArmInf, localXGraf, localY + altura - recob,
                               localXGraf + sigmaSInf, localY + altura - recob);
            }
            //Valores das tensões
            //Local da ref
            localXValTens = bitmap.Width / 2 + bitmap.Width * 6 / 16;
            //Armaduras
            if (armComp)
            {
                // Labels sit at half the width plus 6/16 of it, set just above; e.g. a 500-pixel
                // bitmap gives 250 + 3000 / 16 = 250 + 187 = 437 with integer division. The
                // DrawSigma helpers read that field, so it must be set before they run.
                DrawSigmaSSup(tensoesRect);
            }
            if (armTrac)
            {
                DrawSigmaSInf(tensoesRect);
            }
            //Betao
            DrawSigmaCSup(tensoesRect);
            DrawSigmaCInf(tensoesRect);
            //Legendas
            switch (solicitacao)
            {
                // Only EAcomp and EAtrac omit the [m] legend; every other load case, including
                // ones for which no neutral-axis marker was drawn, gets all four legends.
                case Solicitacao.EAcomp:
                case Solicitacao.EAtrac:
                    LegUnidTens();
                    LegTrac();
                    LegComp();
                    break;
                default:
                    LegUnidEixoNeut();
                    LegUnidTens();
                    LegTrac();
                    LegComp();
                    break;
            }
        }
        /// <summary>
        /// Spreads the top bars from the left cover line to the right one at equal spacing, each
        /// circle offset by half its diameter so its centre falls on the computed point.
        /// </summary>
        private void DrawArmSup()
        {
            for (int i = 1; i <= numVaroesSup; i++)
            {
                //Distancia entre varões mais ext
                int dist = largura - recob * 2;
                //Coordenada em x
                int x;
                // A single bar is centred on the width rather than placed at the left cover line;
                // this branch also keeps the division below from having a zero divisor.
                if (numVaroesSup == 1)
                {
                    x = localX + largura / 2 - diamArmSup / 2;
                }
                else
                {
                    // With largura 130, recob 13, three bars and diamArmSup 8: dist = 104, spacing
                    // 104 / 2 = 52, centres at localX + 13, 65 and 117, each circle's left edge 4
                    // pixels before its centre. Integer division floors the spacing, so with
                    // uneven counts the last bar can fall a pixel or so short of the right cover
                    // line.
                    x = localX + recob + dist / (numVaroesSup - 1) * (i - 1) - diamArmSup / 2;
                }
                //Coordenada y
                int y = localY + recob - diamArmSup / 2;
                //Desenhar e colorir o varao
                graphics.DrawEllipse(penArmSup, x, y, diamArmSup, diamArmSup);
                graphics.FillEllipse(brushArmSup, x, y, diamArmSup, diamArmSup);
            }
        }
        /// <summary>
        /// Mirrors DrawArmSup for the bottom layer, with the centres at recob above the bottom
        /// edge.
        /// </summary>
        private void DrawArmInf()
        {
            for (int i = 1; i <= numVaroesInf; i++)
            {
                //Distancia entre varões mais ext
                int dist = largura - recob * 2;
                //Coordenada em x
                int x;
                if (numVaroesInf == 1)
                {
                    x = localX + largura / 2 - diamArmInf / 2;
                }
                else
                {
                    x = localX + recob + dist / (numVaroesInf - 1) * (i - 1) - diamArmInf / 2;
                }
                //Coordenada y
                int y = localY + altura - recob - diamArmInf / 2;
                //Desenhar e colorir o varao
                graphics.DrawEllipse(penArmInf, x, y, diamArmInf, diamArmInf);
                graphics.FillEllipse(brushArmInf, x, y, diamArmInf, diamArmInf);
            }
        }
        /// <summary>
        /// Draws a layer whose bars are not individually selected: a circle at each cover line
        /// joined by a band of the same thickness. Any argument other than "sup" selects the bottom
        /// layer.
        /// </summary>
        private void DrawArmGen(string armadura)
        {
            //Variaveis iniciais dependendo da armadura
            int dist = largura - recob * 2;
            int x1 = localX + recob;
            int x2 = localX + largura - recob;
            int y;
            int diam;
            if (armadura == "sup")
            {
                diam = diamVarGenSup;
                y = localY + recob - diam / 2;
            }
            else
            {
                diam = diamVarGenInf;
                y = localY + altura - recob - diam / 2;
            }
            Pen pen;
            SolidBrush brush;
            if (armadura == "sup")
            {
                pen = penArmSup;
                brush = brushArmSup;
            }
            else
            {
                pen = penArmInf;
                brush = brushArmInf;
            }
            //Desenhar os varoes do canto esq e dir
            graphics.DrawEllipse(pen, x1 - diam / 2, y, diam, diam);
            graphics.FillEllipse(brush, x1 - diam / 2, y, diam, diam);
            graphics.DrawEllipse(pen, x2 - diam / 2, y, diam, diam);
            graphics.FillEllipse(brush, x2 - diam / 2, y, diam, diam);
            //Desenhar centro
            graphics.DrawRectangle(pen, x1, y, dist, diam);
            graphics.FillRectangle(brush, x1, y, dist, diam);
        }
        /// <summary>
        /// Overdraws the top and bottom edges in red and lime, the colours used for the top and
        /// bottom concrete stress ticks and labels.
        /// </summary>
        private void DrawLinhTensoesEX()
        {
            //Extensao sup
            graphics.DrawLine(penBetaoSup, localX, localY, localX + largura, localY);
            //Extensao inf
            graphics.DrawLine(penBetaoInf, localX, localY + altura,
                           localX + largura, localY + altura);
        }
        private void DrawX(string titulo)
        {
            //Linha da posição da LN
            graphics.DrawLine(new Pen(Color.Gray, 1), localX, localY + x, localX + largura,
                           localY + x);
            //Variaveis das coordenadas
            int xXsup = localX + largura + 30;
            int xYsup = localY;
            int xXinf = localX + largura + 30;
            int xYinf = localY + x;
            //Linha X
            graphics.DrawLine(penX, xXsup, xYsup,
                           xXinf, xYinf);
            //Vertice sup
            if (x >= 0)
            {
                // Arrowheads point away from the measured span: for x >= 0 up at the top edge and
                // down at the axis; for a negative x, with the axis above the section, the
                // directions swap.
                DrawTriangVertSup(xXsup, xYsup);
            }
            else
            {
                DrawTriangVertInf(xXsup, xYsup);
            }
            //Vertice inf
            if (x >= 0)
            {
                DrawTriangVertInf(xXinf, xYinf);
            }
            else
            {
                DrawTriangVertSup(xXinf, xYinf);
            }
            //Letra
            Font letra = new Font("Microsoft Sans Serif", 10);
            SizeF tamanho = graphics.MeasureString(titulo, letra);
            int localTituloX = localX + largura + 30 + 5;
            // The label is centred vertically on the span's midpoint; e.g. x = 100 and a 16-pixel
            // text height put its top at localY + 50 − 8.
            int localTituloY = localY + x / 2 - Convert.ToInt32(tamanho.Height / 2);
            graphics.DrawString(titulo, letra, brushX, localTituloX, localTituloY);
        }
        /// <summary>
        /// Six-pixel-high triangle with its apex at the given point and its base below, so it
        /// points up.
        /// </summary>
        private void DrawTriangVertSup(int verticeX, int verticeY)
        {
            //Coordenadas do triangulo
            Point Vert1 = new Point(verticeX, verticeY);
            Point Vert2 = new Point(verticeX + 3, verticeY + 6);
            Point Vert3 = new Point(verticeX - 3, verticeY + 6);
            Point[] pontosTriang = { Vert1, Vert2, Vert3 };
            //Apresentaçao
            graphics.DrawPolygon(penX, pontosTriang);
            graphics.FillPolygon(new SolidBrush(Color.Orange), pontosTriang);
        }
        /// <summary>
        /// Same triangle flipped, base above the apex, so it points down.
        /// </summary>
        private void DrawTriangVertInf(int verticeX, int verticeY)
        {
            //Coordenadas do triangulo
            Point Vert1 = new Point(verticeX, verticeY);
            Point Vert2 = new Point(verticeX + 3, verticeY - 6);
            Point Vert3 = new Point(verticeX - 3, verticeY - 6);
            Point[] pontosTriang = { Vert1, Vert2, Vert3 };
            //Apresentaçao
            graphics.DrawPolygon(penX, pontosTriang);
            graphics.FillPolygon(new SolidBrush(Color.Orange), pontosTriang);
        }
        private void DrawSigmaSSup(TensoesRect tens)
        {
            //Valor da tensão
            Font letraValExt = new Font("Microsoft Sans Serif", 10);            
            // The stress is divided by 1000 and shown with two decimals under the [MPa] legend;
            // e.g. −12000 becomes −12.00, using the current culture's separators.
            string extSup = "σs' = " + (tens.SigmaSSup / 1000d).ToString("N2");            
            SizeF tamanho = graphics.MeasureString(extSup, letraValExt);
            int localTituloX = localXValTens;
            // Vertically centred on the top-bar line at depth recob.
            int localTituloY = localY + recob - Convert.ToInt32(tamanho.Height) / 2;
            graphics.DrawString(extSup, letraValExt, brushArmSup, localTituloX, localTituloY);
        }
        private void DrawSigmaSInf(TensoesRect tens)
        {
            //Valor da tensão
            Font letraValExt = new Font("Microsoft Sans Serif", 10);
            string extSup = "σs = " + (tens.SigmaSInf / 1000d).ToString("N2");
            SizeF tamanho = graphics.MeasureString(extSup, letraValExt);
            int localTituloX = localXValTens;
            // Vertically centred on the bottom-bar line.
            int localTituloY = localY + altura - recob - Convert.ToInt32(tamanho.Height) / 2;
            graphics.DrawString(extSup, letraValExt, brushArmInf, localTituloX, localTituloY);
        }
        private void DrawSigmaCSup(TensoesRect tens)
        {
            //Valor da tensão
            Font letraValExt = new Font("Microsoft Sans Serif", 10);
            string extSup = "σc = " + (tens.SigmaCSup / 1000d).ToString("N2");
            SizeF tamanho = graphics.MeasureString(extSup, letraValExt);
            int localTituloX = localXValTens;
            // Centred on the top edge, so half the text sits above the section.
            int localTituloY = localY - Convert.ToInt32(tamanho.Height) / 2;
            graphics.DrawString(extSup, letraValExt, brushBetSup, localTituloX, localTituloY);
        }
        private void DrawSigmaCInf(TensoesRect tens)
        {
            //Valor da tensão
            Font letraValExt = new Font("Microsoft Sans Serif", 10);
            string extSup = "σc' = " + (tens.SigmaCInf / 1000d).ToString("N2");
            SizeF tamanho = graphics.MeasureString(extSup, letraValExt);
            int localTituloX = localXValTens;
            int localTituloY = localY + altura - Convert.ToInt32(tamanho.Height) / 2;
            graphics.DrawString(extSup, letraValExt, brushBetInf, localTituloX, localTituloY);
        }        
        private void LegUnidEixoNeut()
        {
            //[m]
            Font letra1 = new Font("Microsoft Sans Serif", 10);
            string unid1 = "[m]";
            SizeF tamanho1 = graphics.MeasureString(unid1, letra1);
            // Right-aligned to 60 pixels left of the bitmap's middle and 10 pixels above its
            // bottom edge.
            int unid1X = bitmap.Width / 2 - 60 - Convert.ToInt32(tamanho1.Width);
            int unid1Y = bitmap.Height - 10 - Convert.ToInt32(tamanho1.Height);
            graphics.DrawString(unid1, letra1, brushCotas, unid1X, unid1Y);
        }
        private void LegUnidTens()
        {
            //Tensoes [MPa]
            Font letra1 = new Font("Microsoft Sans Serif", 10);
            string unid1 = "[MPa]";
            SizeF tamanho1 = graphics.MeasureString(unid1, letra1);
            // Right-aligned 10 pixels in from the bottom-right corner.
            int unid1X = bitmap.Width - 10 - Convert.ToInt32(tamanho1.Width);
            int unid1Y = bitmap.Height - 10 - Convert.ToInt32(tamanho1.Height);
            graphics.DrawString(unid1, letra1, brushCotas, unid1X, unid1Y);
        }
        private void LegTrac()
        {
            //Tensoes trac
            Font letra1 = new Font("Microsoft Sans Serif", 8);
            string unid1 = "+ Tension/Tração";
            SizeF tamanho1 = graphics.MeasureString(unid1, letra1);
            // Tension is labelled on the left of the stress axis and compression on the right,
            // matching the negation in the constructor that plots negative values to the right.
            int unid1X = localXGraf - 60 - Convert.ToInt32(tamanho1.Width);
            int unid1Y = localY - 10 - Convert.ToInt32(tamanho1.Height);
            graphics.DrawString(unid1, letra1, brushCotas, unid1X, unid1Y);
        }
        private void LegComp()
        {
            //Tensoes comp
            Font letra1 = new Font("Microsoft Sans Serif", 8);
            string unid1 = "- Compression/Compressão";
            SizeF tamanho1 = graphics.MeasureString(unid1, letra1);
            int unid1X = localXGraf + 60;
            int unid1Y = localY - 10 - Convert.ToInt32(tamanho1.Height);
            graphics.DrawString(unid1, letra1, brushCotas, unid1X, unid1Y);
        }
        //----------------------
        // Parametros publicos
        //----------------------
        public Bitmap Bitmap
        {
            get
            {
                // Returns the bitmap the constructor drew on, not a copy.
                return bitmap;
            }
        }
    }
}

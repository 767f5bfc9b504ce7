using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Programa_ELUt
{
    /// <summary>
    /// Draws a T-section with its reinforcement and neutral axis on the left fifth of the bitmap,
    /// and a stress diagram with value labels on the right; the finished image is exposed through
    /// Bitmap.
    /// </summary>
    public class EsquemaForToolTensT
    {
        // Variáveis de instância
        private Bitmap bitmap;
        private Graphics graphics;
        private double escala;
        private int altTotal, largBanzo, altBanzo, largAlma, altAlma, recob, numVaroesSup, diamArmSup,
            numVaroesInf, diamArmInf, x, localXBanzo, localYBanzo, localXAlma, localYAlma,
            localXGraf, localXValTens, diamVarGenSup, diamVarGenInf;
        private bool armComp, armTrac;
        private Pen penBetao = new Pen(Color.Gray, 4),
            penBetaoGraf = new Pen(Color.Gray, 2),
            penArmSup = new Pen(Color.MediumOrchid, 2),
            penArmInf = new Pen(Color.Blue, 2),
            penX = new Pen(Color.Orange, 2),
            penBetaoSup = new Pen(Color.Red, 2),
            penBetaoInf = new Pen(Color.Lime, 2);
        private SolidBrush
            brushBetao = new SolidBrush(Color.LightGray),
            brushBranco = new SolidBrush(Color.White),
            brushArmSup = new SolidBrush(Color.MediumOrchid),
            brushArmInf = new SolidBrush(Color.Blue),
            brushBetSup = new SolidBrush(Color.Red),
            brushBetInf = new SolidBrush(Color.Lime),
            brushCotas = new SolidBrush(Color.Black),
            brushX = new SolidBrush(Color.Orange);


        // Construtor
        public EsquemaForToolTensT(PictureBox pictureBox, DadosT dadosT, Solicitacao solicitacao, TensoesT tensoesT,
            bool fissurada)
        {
            // Armaduras existem?
            armComp = dadosT.ArmSupExi;
            armTrac = dadosT.ArmInfExi;

            // Criar 'Bitmap' para a imagem
            bitmap = new Bitmap(pictureBox.Width, pictureBox.Height);
            // Criar 'Graphics' de 'bitmap'
            graphics = Graphics.FromImage(bitmap);
            // Smooth the lines in graphics
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            // Clear background of picture
            graphics.Clear(Color.White);
            // Calcular a escala com base na área reservada para a peça na imagem
            // A área reservada para a peça tem 260 pixeis de altura e largura
            double maiorDimensaoSeccao = dadosT.AltBanzo + dadosT.AltAlma;
            // The scale fits the larger of total height and flange width into 260 px. Example:
            // total height 0.8 and flange width 1.2 give escala = 260 / 1.2 ≈ 216.7 px per unit.
            if (maiorDimensaoSeccao >= dadosT.LargBanzo)
                escala = 260 / maiorDimensaoSeccao;
            else
                escala = 260 / dadosT.LargBanzo;
            // Dados à escala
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
            // x is only scaled for these three load cases; for the others it stays at its default
            // of 0, which the later fills and the stress diagram then use.
            if ((solicitacao == Solicitacao.FCcomp) | (solicitacao == Solicitacao.FCtrac) | (solicitacao == Solicitacao.FS))
                x = Convert.ToInt32(tensoesT.X * escala);
            diamVarGenSup = Convert.ToInt32(dadosT.DiamEqSup * escala);
            diamVarGenInf = Convert.ToInt32(dadosT.DiamEqInf * escala);


            // Posição da 'localização' da seção
            localXBanzo = (bitmap.Width / 5) - (largBanzo / 2);
            localYBanzo = (bitmap.Height / 2) - (altTotal / 2);
            localXAlma = (bitmap.Width / 5) - (largAlma / 2);
            localYAlma = (bitmap.Height / 2) - (altTotal / 2) + altBanzo;


            // Seção de betão
            graphics.DrawLine(penBetao, localXBanzo - 1, localYBanzo, localXBanzo + largBanzo + 1, localYBanzo);      // lado do banzo
            graphics.DrawLine(penBetao, localXBanzo, localYBanzo - 1, localXBanzo, localYBanzo + altBanzo + 1);        // lado do banzo
            graphics.DrawLine(penBetao, localXBanzo + largBanzo, localYBanzo - 1,
                localXBanzo + largBanzo, localYBanzo + altBanzo + 1);                                                 // lado do banzo
            // The flange underside is drawn as two segments that stop at the web edges, so the web
            // opening stays open. Each end reaches one pixel past the corner to close the joint of
            // the 4 px lines.
            graphics.DrawLine(penBetao, localXBanzo - 1, localYBanzo + altBanzo, localXBanzo + largBanzo - largAlma -
                ((largBanzo - largAlma) / 2) + 1, localYBanzo + altBanzo);                                            // lado do banzo
            graphics.DrawLine(penBetao, localXBanzo + largBanzo + 1, localYBanzo + altBanzo,
                localXBanzo + largAlma + ((largBanzo - largAlma) / 2) - 1, localYBanzo + altBanzo);                   // lado do banzo
            graphics.DrawLine(penBetao, localXAlma, (localYAlma + 1), localXAlma, localYAlma + altAlma + 1);          // lado da alma
            graphics.DrawLine(penBetao, localXAlma - 1, localYAlma + altAlma, localXAlma + largAlma + 1,
                localYAlma + +altAlma);                                                                               // lado da alma
            graphics.DrawLine(penBetao, localXAlma + largAlma, (localYAlma + 1),
                localXAlma + largAlma, localYAlma + altAlma + 1);                                                     // lado da alma


            // A seção somente vai ficar cheia caso o elemento em questão não esteja fissurado ou este esteja fissurado mas 
            // com a FN dentro do banzo
            if (!fissurada)
            {
                // Seção íntegra (não fissurada)
                graphics.FillRectangle(brushBetao, localXBanzo, localYBanzo, largBanzo, altBanzo);
                graphics.FillRectangle(brushBetao, localXAlma, localYAlma - 1, largAlma, altAlma);
            }
            else if (x <= altBanzo)
            {
                graphics.FillRectangle(brushBetao, localXBanzo, localYBanzo, largBanzo, x);
                graphics.FillRectangle(brushBranco, localXBanzo, localYBanzo + x, largBanzo, altBanzo - x);
                graphics.FillRectangle(brushBranco, localXAlma, localYAlma - 1, largAlma, altAlma);
            }
            else
            {
                graphics.FillRectangle(brushBetao, localXBanzo, localYBanzo, largBanzo, altBanzo);
                graphics.FillRectangle(brushBetao, localXAlma, localYAlma, largAlma, x - altBanzo);
                graphics.FillRectangle(brushBranco, localXAlma, localYAlma + x - altBanzo, largAlma, altAlma +
                    altBanzo - x);
            }
            // A selected bar layout draws individual bars; otherwise the reinforcement is drawn as
            // one equivalent band.
            if (armComp)
            {
                if (dadosT.VarSupSel)
                    DrawArmSup();
                else
                    DrawArmGen("sup");
            }
            if (armTrac)
            {
                if (dadosT.VarInfSel)
                    DrawArmInf();
                else
                    DrawArmGen("inf");
            }
            DrawLinhTensoesEX();
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                case Solicitacao.FS:
                    DrawX("x = " + tensoesT.X.ToString("N3"));
                    break;
            }

            // Posições dos eixos gráficos de tensões
            localXGraf = bitmap.Width / 2 + bitmap.Width / 8;

            // Parâmetros gráficos das tensões
            int comprimento = 180,
                diag_sigmaCsup, diag_sigmaCinf, diag_sigmaSsup, diag_sigmaSinf;
            // maxTensao is the largest absolute stress of the four. If all four are zero it is
            // set to 1, so the divisions below give lengths of 0 px.
            double maxTensao = 0;
            double[] arr = new double[] { Math.Abs(tensoesT.SigmaCSup), Math.Abs(tensoesT.SigmaSSup),
                Math.Abs(tensoesT.SigmaCInf), Math.Abs(tensoesT.SigmaSInf) };
            for (int i = 0; i <= 3; i++)
            {
                if (arr[i] == arr.Max())
                    maxTensao = arr[i];
            }
            if (maxTensao == 0)
                maxTensao = 1;
            // Each stress is drawn as a length of up to 180 px, proportional to maxTensao. The
            // sign is inverted so that compression (negative) goes to the right and tension to the
            // left, matching the legends. Example: σ = -5 with a maximum of 10 gives +90 px.
            diag_sigmaCsup = -Convert.ToInt32(comprimento * (tensoesT.SigmaCSup / maxTensao));
            diag_sigmaCinf = -Convert.ToInt32(comprimento * (tensoesT.SigmaCInf / maxTensao));
            diag_sigmaSsup = -Convert.ToInt32(comprimento * (tensoesT.SigmaSSup / maxTensao));
            diag_sigmaSinf = -Convert.ToInt32(comprimento * (tensoesT.SigmaSInf / maxTensao));

            // Linha neutra (eixo gráfico de tensões)
            graphics.DrawLine(penBetaoGraf, localXGraf, localYBanzo, localXGraf,
                localYBanzo + altTotal);
            // Se a seção estiver fissurada o gráfico das tensões é desenhado de maneira diferente
            if (!fissurada)
                graphics.DrawLine(penBetaoGraf, localXGraf + diag_sigmaCinf,
                    localYBanzo + altTotal, localXGraf + diag_sigmaCsup, localYBanzo);
            else
                graphics.DrawLine(penBetaoGraf, localXGraf, localYBanzo + x, localXGraf + diag_sigmaCsup,
                    localYBanzo);

            // Tensões
            if (tensoesT.SigmaCSup != 0)
                graphics.DrawLine(penBetaoSup, localXGraf, localYBanzo, localXGraf + diag_sigmaCsup,
                    localYBanzo);
            if (tensoesT.SigmaCInf != 0)
                graphics.DrawLine(penBetaoInf, localXGraf, localYBanzo + altTotal, localXGraf +
                    diag_sigmaCinf, localYBanzo + altTotal);

            // Diagrama gráfico de tensões, à partida em modo compressão preparado para caso de FC
            Point ponto1, ponto2, ponto3, ponto4;
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                case Solicitacao.FS:
                    // This fills the compression triangle above the neutral axis. When uncracked
                    // it also fills the tension triangle below it; each triangle shares a vertex
                    // at depth x.
                    if ((x >= 0) & (x <= altTotal))
                    {
                        ponto1 = new Point(localXGraf, localYBanzo);
                        ponto2 = new Point(localXGraf, localYBanzo + x);
                        ponto3 = new Point(localXGraf + diag_sigmaCsup, localYBanzo);
                        Point[] ponto12 = { ponto1, ponto2, ponto3 };
                        graphics.FillPolygon(brushBetao, ponto12);
                        if (!fissurada)
                        {
                            Point ponto12b1 = new Point(localXGraf, localYBanzo + x);
                            Point ponto12b2 = new Point(localXGraf + diag_sigmaCinf, localYBanzo + altTotal);
                            Point ponto12b3 = new Point(localXGraf, localYBanzo + altTotal);
                            Point[] ponto12b = { ponto12b1, ponto12b2, ponto12b3 };
                            graphics.FillPolygon(brushBetao, ponto12b);
                        }
                    }
                    else if (x >= altTotal)
                    {
                        ponto1 = new Point(localXGraf, localYBanzo);
                        ponto2 = new Point(localXGraf, (localYBanzo + altTotal));
                        ponto3 = new Point(localXGraf + diag_sigmaCinf, (localYBanzo + altTotal));
                        ponto4 = new Point(localXGraf + diag_sigmaCsup, localYBanzo);
                        Point[] triangulo = { ponto1, ponto2, ponto3, ponto4 };
                        graphics.FillPolygon(brushBetao, triangulo);
                    }
                    else if ((x < 0) && !fissurada)
                    {
                        ponto1 = new Point(localXGraf, localYBanzo);
                        ponto2 = new Point(localXGraf, (localYBanzo + altTotal));
                        ponto3 = new Point(localXGraf + diag_sigmaCinf, (localYBanzo + altTotal));
                        ponto4 = new Point(localXGraf + diag_sigmaCsup, localYBanzo);
                        Point[] triangulo = { ponto1, ponto2, ponto3, ponto4 };
                        graphics.FillPolygon(brushBetao, triangulo);
                    }
                    break;
                // These two load cases have no neutral-axis marker, and only an uncracked section
                // gets its trapezoid filled.
                case Solicitacao.EAcomp:
                case Solicitacao.EAtrac:
                    if (!fissurada)
                    {
                        Point pontoA = new Point(localXGraf, localYBanzo);
                        Point pontoB = new Point(localXGraf + diag_sigmaCsup, localYBanzo);
                        Point pontoC = new Point(localXGraf + diag_sigmaCinf, localYBanzo + altTotal);
                        Point pontoD = new Point(localXGraf, localYBanzo + altTotal);
                        Point[] quadrilatero = { pontoA, pontoB, pontoC, pontoD };
                        graphics.FillPolygon(brushBetao, quadrilatero);
                    }
                    break;
            }

            // Traçar as linhas correspondentes à posição das armaduras
            if (armComp)
                graphics.DrawLine(penArmSup, localXGraf, (localYBanzo + recob),
                    localXGraf + diag_sigmaSsup, (localYBanzo + recob));
            if (armTrac)
                graphics.DrawLine(penArmInf, localXGraf, (localYBanzo + altTotal - recob),
                    localXGraf + diag_sigmaSinf, (localYBanzo + altTotal - recob));

            // Legendar as tensões e a sua unidade
            localXValTens = bitmap.Width / 2 + bitmap.Width * 6 / 16;

            if (armComp)
                DrawSigmaSSup(tensoesT);
            if (armTrac)
                DrawSigmaSInf(tensoesT);
            DrawSigmaCSup(tensoesT);
            DrawSigmaCInf(tensoesT);
            // Legendar as unidades do esquema de cálculo da seção
            if ((solicitacao == Solicitacao.EAcomp) | (solicitacao == Solicitacao.EAtrac))
            {
                LegUnidTens();
                LegTrac();
                LegComp();
            }
            else
            {
                LegUnidEixoNeut();
                LegUnidTens();
                LegTrac();
                LegComp();
            }
        }


        // Métodos de instância
        private void DrawArmSup()  // Método que vai desenhar as armaduras superiores na secção
        {
            // Bars are spread evenly between the two cover lines of the flange. Integer division
            // of the spacing can leave the last bar short of the far cover.
            for (int i = 1; i <= numVaroesSup; i++)
            {
                int comprimentoTabuleiro = largBanzo - (recob * 2),
                    localXArmadura;

                // Para o caso de ter apenas 1 varão considera-se que o varão 'i' está centrado com o banzo
                if (numVaroesSup == 1)
                    localXArmadura = localXBanzo + (largBanzo / 2) - (diamArmSup / 2);
                else
                    localXArmadura = localXBanzo + recob + ((comprimentoTabuleiro / (numVaroesSup - 1)) *
                        (i - 1)) - (diamArmSup / 2);


                // Posição da armadura correspondente 'i'
                int localYArmadura = localYBanzo + recob - (diamArmSup / 2);

                // Desenhar armadura
                graphics.DrawEllipse(penArmSup, localXArmadura, localYArmadura, diamArmSup, diamArmSup);
                graphics.FillEllipse(brushArmSup, localXArmadura, localYArmadura, diamArmSup, diamArmSup);
            }
        }

        /// <summary>
        /// Same layout as DrawArmSup, but across the web width and at cover height above the bottom
        /// face.
        /// </summary>
        private void DrawArmInf()   // Método que vai desenhar as armaduras inferiores na secção
        {
            for (int i = 1; i <= numVaroesInf; i++)
            {
                // With one bar the branch below is centred, which also avoids the division by zero
                // in the spacing.
                int comprimentoTabuleiro = largAlma - (recob * 2),
                    localXArmadura;

                // Para o caso de ter apenas 1 varão considera-se que o varão 'i' está centrado com a alma do betão
                if (numVaroesInf == 1)
                {
                    localXArmadura = localXAlma + (largAlma / 2) - (diamArmInf / 2);
                }
                else
                    localXArmadura = localXAlma + recob + ((comprimentoTabuleiro / (numVaroesInf - 1)) *
                        (i - 1)) - (diamArmInf / 2);


                // Posição da armadura correspondente 'i'
                int localYArmadura = localYAlma + altAlma - recob - (diamArmInf / 2);

                // Desenhar armadura
                graphics.DrawEllipse(penArmInf, localXArmadura, localYArmadura, diamArmInf, diamArmInf);
                graphics.FillEllipse(brushArmInf, localXArmadura, localYArmadura, diamArmInf, diamArmInf);
            }
        }

        /// <summary>
        /// Any string other than "sup" selects the bottom reinforcement. The band is drawn from one
        /// cover line to the other, with round ends of the equivalent diameter.
        /// </summary>
        private void DrawArmGen(string armadura)  // Método que vai desenhar as armaduras na seção
        {
            // Valores respeitantes à posição da armadura
            int diamVarGen, comprimentoFaixa, loc2Xgen, loc3Xgen, localYArmadura;

            if (armadura == "sup")
            {
                diamVarGen = diamVarGenSup;
                comprimentoFaixa = largBanzo - (recob * 2);
                loc2Xgen = localXBanzo + recob;
                loc3Xgen = localXBanzo + largBanzo - recob;
                localYArmadura = localYBanzo + recob - diamVarGen / 2;
            }
            else
            {
                diamVarGen = diamVarGenInf;
                comprimentoFaixa = largAlma - (recob * 2);
                loc2Xgen = localXAlma + recob;
                loc3Xgen = localXAlma + largAlma - recob;
                localYArmadura = localYAlma + altAlma - recob - (diamVarGen / 2);
            }

            Pen penArmGen;
            Brush brushArmGen;
            if (armadura == "sup")
            {
                penArmGen = penArmSup;
                brushArmGen = brushArmSup;
            }
            else
            {
                penArmGen = penArmInf;
                brushArmGen = brushArmInf;
            }
            // Desenhar a faixa generalizada
            graphics.DrawEllipse(penArmGen, loc2Xgen - (diamVarGen / 2), localYArmadura, diamVarGen, diamVarGen);
            graphics.FillEllipse(brushArmGen, loc2Xgen - (diamVarGen / 2), localYArmadura, diamVarGen, diamVarGen);
            graphics.DrawEllipse(penArmGen, loc3Xgen - (diamVarGen / 2), localYArmadura, diamVarGen, diamVarGen);
            graphics.FillEllipse(brushArmGen, loc3Xgen - (diamVarGen / 2), localYArmadura, diamVarGen, diamVarGen);
            graphics.DrawRectangle(penArmGen, loc2Xgen, localYArmadura, comprimentoFaixa, diamVarGen);
            graphics.FillRectangle(brushArmGen, loc2Xgen, localYArmadura, comprimentoFaixa, diamVarGen);
        }

        /// <summary>
        /// The top stress line spans the flange and the bottom one spans the web, each marking the
        /// fibre where the stress is labelled.
        /// </summary>
        private void DrawLinhTensoesEX()   // Método que vai desenhar as linhas de tensões extremas do betão
        {
            // Linhas de tensões da face superior e da face inferior da seção
            graphics.DrawLine(penBetaoSup, localXBanzo, localYBanzo, localXBanzo + largBanzo,
                localYBanzo);
            graphics.DrawLine(penBetaoInf, localXAlma, (localYAlma + altAlma), localXAlma + largAlma,
                localYAlma + altAlma);
        }

        /// <summary>
        /// The axis line spans the flange if x lies within it, otherwise the web. The x dimension
        /// arrow is drawn 30 px right of the flange, and its label is centred halfway down it.
        /// </summary>
        private void DrawX(string titulo)   // Método que vai desenhar a posição da fibra neutra na seção e o x
        {
            // Linha horizontal à posição do eixo  na gráfico da seção
            if (x <= altBanzo)
                graphics.DrawLine(new Pen(Color.Gray, 1), localXBanzo, localYBanzo + x, localXBanzo +
                    largBanzo, localYBanzo + x);
            else
                graphics.DrawLine(new Pen(Color.Gray, 1), localXAlma, localYBanzo + x, localXAlma +
                    largAlma, localYBanzo + x);

            // Localização do x no gráfico da seção
            int x1 = localXBanzo + largBanzo + 30;
            int y1 = localYBanzo;
            int x2 = localXBanzo + largBanzo + 30;
            int y2 = localYBanzo + x;

            // Desenho do "x" gráfico na seção
            graphics.DrawLine(penX, x1, y1, x2, y2);
            // Positive x points the start arrowhead up and the end one down; negative x flips
            // both.
            if (x >= 0)
            {
                DrawTriangVertSup(x1, y1);
            }
            else
                DrawTriangVertInf(x1, y1);

            if (x >= 0)
                DrawTriangVertInf(x2, y2);
            else
                DrawTriangVertSup(x2, y2);

            // Anotação das informações sobre o 'x' gráfico 
            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int x3 = localXBanzo + largBanzo + 30 + 5;
            int y3 = localYBanzo + (x / 2) - Convert.ToInt32(stringSize.Height / 2);
            graphics.DrawString(titulo, font, brushX, x3, y3);
        }

        /// <summary>
        /// The arrowhead tip is at the given point, 6 px tall and 6 px wide, opening downward.
        /// </summary>
        private void DrawTriangVertSup(int verticeX, int verticeY)  // Método que vai traçar no vértice superior um triângulo que mimetiza uma seta
        {
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX + 3, verticeY + 6);
            Point p3 = new Point(verticeX - 3, verticeY + 6);
            Point[] ponTriang = { p1, p2, p3 };
            graphics.DrawPolygon(penX, ponTriang);
            graphics.FillPolygon(new SolidBrush(Color.Orange), ponTriang);
        }

        /// <summary>
        /// The arrowhead tip is at the given point, opening upward.
        /// </summary>
        private void DrawTriangVertInf(int verticeX, int verticeY)  // Método que vai traçar no vértice inferior um triângulo que mimetiza uma seta
        {
            Point p1 = new Point(verticeX, verticeY);
            Point p2 = new Point(verticeX + 3, verticeY - 6);
            Point p3 = new Point(verticeX - 3, verticeY - 6);
            Point[] ponTriang = { p1, p2, p3 };
            graphics.DrawPolygon(penX, ponTriang);
            graphics.FillPolygon(new SolidBrush(Color.Orange), ponTriang);
        }

        private void DrawSigmaSSup(TensoesT tens)   // Método que vai anotar o valor da tensão no varão SUP
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            // The stress is divided by 1000 so the label is shown in MPa, matching the [MPa]
            // legend.
            string titulo = "σs' = " + (tens.SigmaSSup / 1000).ToString("N2");
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int x = localXValTens;
            // The label is centred vertically on the line of the top bars.
            int y = localYBanzo + recob - Convert.ToInt32(stringSize.Height) / 2;
            graphics.DrawString(titulo, font, brushArmSup, x, y);
        }

        private void DrawSigmaSInf(TensoesT tens)   // Método que vai anotar o valor da tensão no varão INF
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "σs = " + (tens.SigmaSInf / 1000).ToString("N2");
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int x = localXValTens;
            // The label is centred vertically on the line of the bottom bars.
            int y = localYBanzo + altTotal - recob - Convert.ToInt32(stringSize.Height) / 2;
            graphics.DrawString(titulo, font, brushArmInf, x, y);
        }

        private void DrawSigmaCSup(TensoesT tens)   // Método que vai anotar o valor da tensão no betão SUP
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "σc = " + (tens.SigmaCSup / 1000).ToString("N2");
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int x = localXValTens;
            // The label is centred on the top fibre.
            int y = localYBanzo - Convert.ToInt32(stringSize.Height) / 2;
            graphics.DrawString(titulo, font, brushBetSup, x, y);
        }

        private void DrawSigmaCInf(TensoesT tens)   // Método que vai anotar o valor da tensão no betão INF
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "σc' = " + (tens.SigmaCInf / 1000).ToString("N2");
            SizeF stringSize = graphics.MeasureString(titulo, font);
            int x = localXValTens;
            // The label is centred on the bottom fibre.
            int y = localYBanzo + altTotal - Convert.ToInt32(stringSize.Height) / 2;
            graphics.DrawString(titulo, font, brushBetInf, x, y);
        }

        private void LegUnidEixoNeut()  // Método que vai legendar a unidade ([m]) do eixo neutro
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "[m]";
            SizeF stringSize = graphics.MeasureString(titulo, font);
            // This unit sits 60 px left of the bitmap centre and 10 px above the bottom edge.
            int x = bitmap.Width / 2 - 60 - Convert.ToInt32(stringSize.Width);
            int y = bitmap.Height - 10 - Convert.ToInt32(stringSize.Height);
            graphics.DrawString(titulo, font, brushCotas, x, y);
        }

        private void LegUnidTens()  // Método que vai legendar a unidade ([Mpa]) da tensão
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "[MPa]";
            SizeF stringSize = graphics.MeasureString(titulo, font);
            // This unit is right-aligned 10 px from the bottom-right corner.
            int x = bitmap.Width - 10 - Convert.ToInt32(stringSize.Width);
            int y = bitmap.Height - 10 - Convert.ToInt32(stringSize.Height);
            graphics.DrawString(titulo, font, brushCotas, x, y);
        }

        private void LegTrac()  // Método que vai legendar o sentido das tensões de tração
        {
            Font font = new Font("Microsoft Sans Serif", 8);
            string titulo = "+ Tension/Tração";
            SizeF stringSize = graphics.MeasureString(titulo, font);
            // The tension legend ends 60 px left of the stress axis and sits above the section
            // top, since positive stresses are drawn to the left.
            int x = localXGraf - 60 - Convert.ToInt32(stringSize.Width);
            int y = localYBanzo - 10 - Convert.ToInt32(stringSize.Height);
            graphics.DrawString(titulo, font, brushCotas, x, y);
        }

        private void LegComp()  // Método que vai legendar o sentido das tensões de compressão
        {
            Font font = new Font("Microsoft Sans Serif", 8);
            string titulo = "- Compression/Compressão";
            SizeF stringSize = graphics.MeasureString(titulo, font);
            // The compression legend starts 60 px right of the stress axis, since negative
            // stresses are drawn to the right.
            int x = localXGraf + 60;
            int y = localYBanzo - 10 - Convert.ToInt32(stringSize.Height);
            graphics.DrawString(titulo, font, brushCotas, x, y);
        }


        // Propriedades
        public Bitmap Bitmap
        {
            get { return bitmap; }
        }
    }
}

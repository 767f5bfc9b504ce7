//referências do projeto:
//System.Windows.Forms
//System.Drawing
//System.Windows.Forms.DataVisualization

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Programa_ELUt
{
    public class EsquemaForTensT
    {
        /// <summary>
        /// Canvas the size of the PictureBox. The constructor draws the whole figure onto it, and
        /// the Bitmap property exposes the result.
        /// </summary>
        Bitmap bitmap;

        Graphics graphics;

        /// <summary>
        /// Pixels per model unit. It is chosen so that the larger of the total section height and
        /// the flange width maps to 260 pixels.
        /// </summary>
        double escala;

        /// <summary>
        /// Section dimensions, cover, bar diameters and positions, all in pixels after scaling; the
        /// bar counts are not scaled. x is the neutral-axis depth measured down from the top face,
        /// and it is set only for the FCcomp, FCtrac and FS solicitations, so otherwise it keeps
        /// the default 0. localXGraf and localXValTens are the horizontal anchors of the stress
        /// diagram and of its value labels.
        /// </summary>
        int
        altTotal,
        largBanzo,
        altBanzo,
        largAlma,
        altAlma,
        recob,
        numVaroesSup,
        diamArmSup,
        numVaroesInf,
        diamArmInf,
        x,
        localXBanzo,
        localYBanzo,
        localXAlma,
        localYAlma,
        localXGraf,
        localXValTens;

        /// <summary>
        /// Whether top (armComp) and bottom (armTrac) reinforcement exist. They gate both the
        /// section drawing and the steel bars and labels in the diagram.
        /// </summary>
        bool
        armComp,
        armTrac;

        /// <summary>
        /// Scaled equivalent diameters used when the reinforcement is drawn as a generic band
        /// instead of individual bars.
        /// </summary>
        int
        diamVarGenSup,
        diamVarGenInf;


        Pen
        penBetao = new Pen(Color.Gray, 4),
        penBetaoGraf = new Pen(Color.Gray, 2),
        penArmSup = new Pen(Color.MediumOrchid, 2),
        penArmInf = new Pen(Color.Blue, 2),
        penX = new Pen(Color.Orange, 2),
        penBetaoSup = new Pen(Color.Red, 2),
        penBetaoInf = new Pen(Color.Lime, 2);

        SolidBrush
        brushBetao = new SolidBrush(Color.LightGray),
        brushBranco = new SolidBrush(Color.White),
        brushArmSup = new SolidBrush(Color.MediumOrchid),
        brushArmInf = new SolidBrush(Color.Blue),
        brushBetSup = new SolidBrush(Color.Red),
        brushBetInf = new SolidBrush(Color.Lime),
        brushCotas = new SolidBrush(Color.Black),
        brushX = new SolidBrush(Color.Orange);

        /// <summary>
        /// Everything is drawn here in one pass: the section outline and fill, the reinforcement,
        /// the neutral axis, the stress diagram, the value labels and the legends. The order
        /// matters because later fills paint over earlier shapes. fissurada selects the
        /// cracked-section rendering, where concrete below the neutral axis is left white.
        /// </summary>
        public EsquemaForTensT(PictureBox pictureBox, DadosT dadosT, Solicitacao solicitacao, Tensoes tensoes, bool fissurada)
        {
            this.armComp = dadosT.ArmSupExi;
            this.armTrac = dadosT.ArmInfExi;

            bitmap = new Bitmap(pictureBox.Width, pictureBox.Height);
            graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.Clear(Color.White);

            // Example: AltBanzo + AltAlma = 0.6 and LargBanzo = 0.4 gives escala = 260 / 0.6 ≈
            // 433.3. The height then becomes about 260 px and the flange about 173 px.
            // Convert.ToInt32 rounds to the nearest integer, and halves go to the even neighbour.
            double bigger = dadosT.AltBanzo + dadosT.AltAlma;
            if (bigger >= dadosT.LargBanzo)
            {
                escala = 260 / bigger;
            }
            else
            {
                escala = 260 / dadosT.LargBanzo;
            }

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

            if (solicitacao == Solicitacao.FCcomp|solicitacao == Solicitacao.FCtrac|solicitacao == Solicitacao.FS)
            {
                x = Convert.ToInt32(tensoes.X * escala);
            }

            diamVarGenSup = Convert.ToInt32(dadosT.DiamEqSup * escala);
            diamVarGenInf = Convert.ToInt32(dadosT.DiamEqInf * escala);

            // The section is centred horizontally at one fifth of the bitmap width and centred
            // vertically as a whole. The web starts directly below the flange, at localYBanzo +
            // altBanzo.
            localXBanzo = bitmap.Width / 5 - largBanzo / 2;
            localYBanzo = bitmap.Height / 2 - altTotal / 2;
            localXAlma = bitmap.Width / 5 - largAlma / 2;
            localYAlma = bitmap.Height / 2 - altTotal / 2  + altBanzo;

            //faz viga de betăo
            graphics.DrawLine
                (penBetao, localXBanzo - 1, localYBanzo, localXBanzo + largBanzo + 1, localYBanzo);
            graphics.DrawLine
                (penBetao, localXBanzo, localYBanzo - 1, localXBanzo, localYBanzo + altBanzo + 1);
            graphics.DrawLine
                (penBetao, localXBanzo + largBanzo, localYBanzo - 1, localXBanzo + largBanzo, localYBanzo + altBanzo + 1);
            // The flange underside is drawn as two pieces that stop at the web faces. Example:
            // largBanzo = 200 and largAlma = 80 give a left piece ending at localXBanzo + 61 and a
            // right piece ending at localXBanzo + 139. The web faces lie near +60 and +140.
            graphics.DrawLine
                (penBetao, localXBanzo - 1, localYBanzo + altBanzo, localXBanzo + largBanzo - largAlma - (largBanzo - largAlma) / 2 + 1, localYBanzo + altBanzo);
            graphics.DrawLine
                (penBetao, localXBanzo + largBanzo + 1, localYBanzo + altBanzo, localXBanzo + largAlma + (largBanzo - largAlma) / 2 - 1, localYBanzo + altBanzo);
            graphics.DrawLine
                (penBetao, localXAlma, localYAlma + 1, localXAlma, localYAlma + altAlma + 1);
            graphics.DrawLine
                (penBetao, localXAlma - 1, localYAlma + altAlma, localXAlma + largAlma + 1, localYAlma + altAlma);
            graphics.DrawLine
                (penBetao, localXAlma + largAlma, localYAlma + 1, localXAlma + largAlma, localYAlma + altAlma + 1);

            // For a cracked section only the compressed zone, from the top down to depth x, is
            // shaded. If x lies within the flange, the flange is shaded to depth x and the rest of
            // the flange and all of the web are blanked. Otherwise the whole flange is shaded plus
            // the web down to x. Example: altBanzo = 40 and x = 70 shade the web for 30 px.
            if (!fissurada)
            {
                graphics.FillRectangle(brushBetao, localXBanzo, localYBanzo, largBanzo, altBanzo);
                graphics.FillRectangle(brushBetao, localXAlma, localYAlma - 1, largAlma, altAlma);
            }
            else
            {
                if (x <= altBanzo)
                {
                    graphics.FillRectangle(brushBetao, localXBanzo, localYBanzo, largBanzo, x);
                    graphics.FillRectangle(brushBranco, localXBanzo, localYBanzo + x, largBanzo, altBanzo - x);
                    graphics.FillRectangle(brushBranco, localXAlma, localYAlma - 1, largAlma, altAlma);
                }
                else
                {
                    graphics.FillRectangle(brushBetao, localXBanzo, localYBanzo, largBanzo, altBanzo);
                    graphics.FillRectangle(brushBetao, localXAlma, localYAlma, largAlma, x - altBanzo);
                    graphics.FillRectangle(brushBranco, localXAlma, localYAlma + x - altBanzo, largAlma, altAlma + altBanzo - x);
                }
            }

            // VarSupSel / VarInfSel choose individual bars; otherwise the layer is drawn as a
            // single band of equivalent diameter.
            if (armComp)
            {
                if (dadosT.VarSupSel)
                {
                    DrawArmSup();
                }
                else
                {
                    DrawArmGen("sup");
                }
            }

            if (armTrac)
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

            // Recolours the extreme fibres to match the red top and lime bottom concrete stress
            // bars in the diagram.
            DrawLinhTensoesEX();

            // The neutral-axis marker is drawn only for the solicitations for which x was computed
            // above.
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                case Solicitacao.FS:
                    DrawX("x = " + tensoes.X.ToString("N3"));
                    break;
            }

            // The vertical axis of the stress diagram sits at 5/8 of the bitmap width. Each stress
            // is drawn as a horizontal bar from this axis at the depth where it acts.
            localXGraf = bitmap.Width / 2 + bitmap.Width / 8;

            int
            e,
            f,
            c,
            d;

            int screenY = 180;

            double[] diagonal = new double[]
            {
                Math.Abs(tensoes.SigmaCSup),
                Math.Abs(tensoes.SigmaSSup),
                Math.Abs(tensoes.SigmaCInf),
                Math.Abs(tensoes.SigmaSInf)
            };

            // After the loop, maximo holds the largest of the four absolute stresses, which is the
            // value that is scaled to 180 px.
            double maximo = 0;
            for (int i = 0; i <= 3; i++)
            {
                if (diagonal[i] == diagonal.Max())
                {
                    maximo = diagonal[i];
                }
            }

            // Stresses are scaled so the largest magnitude among the four spans 180 px; the minus
            // sign plots compression (negative) to the right and tension to the left. Example:
            // SigmaCSup = -9000 with maximo = 12000 gives e = -round(180 * -0.75) = 135. If all
            // four stresses are zero, maximo is taken as 1 so every bar is drawn with zero length.
            if (maximo == 0)
            {
                maximo = 1;
            }
            e = -Convert.ToInt32(screenY * (tensoes.SigmaCSup / maximo));
            f = -Convert.ToInt32(screenY * (tensoes.SigmaCInf / maximo));
            c = -Convert.ToInt32(screenY * (tensoes.SigmaSSup / maximo));
            d = -Convert.ToInt32(screenY * (tensoes.SigmaSInf / maximo));
            
            // The vertical reference line spans the full section depth. In the uncracked case the
            // sloped line joins the bottom stress f to the top stress e, which is a linear
            // distribution. In the cracked case it starts at zero stress at depth x, because
            // concrete below the axis carries nothing.
            graphics.DrawLine(penBetaoGraf, localXGraf, localYBanzo, localXGraf, localYBanzo + altTotal);
            if (!fissurada)
            {
                graphics.DrawLine(penBetaoGraf, localXGraf + f, localYBanzo + altTotal, localXGraf + e, localYBanzo);
            }
            else
            {
                graphics.DrawLine(penBetaoGraf, localXGraf, localYBanzo + x, localXGraf + e, localYBanzo);
            }

            // Concrete fibre bars are drawn only when the stress is non-zero, which avoids stray
            // zero-length strokes in the red or lime colours.
            if (tensoes.SigmaCSup != 0.0)
            {
                graphics.DrawLine(penBetaoSup, localXGraf, localYBanzo, localXGraf + e, localYBanzo);
            }

            if (tensoes.SigmaCInf != 0.0)
            {
                graphics.DrawLine(penBetaoInf, localXGraf, localYBanzo + altTotal, localXGraf + f, localYBanzo + altTotal);
            }
            
            // Shades the concrete stress area. When the neutral axis lies within the section (0 ≤
            // x ≤ altTotal), one triangle is shaded from the top down to x. A second triangle from
            // x to the bottom is added only when uncracked. When x is at or below the bottom, or
            // above the top for an uncracked section, the whole depth is one trapezoid. A cracked
            // section with x < 0 gets no shading.
            switch (solicitacao)
            {
                case Solicitacao.FCcomp:
                case Solicitacao.FCtrac:
                case Solicitacao.FS:
                    // x equal to altTotal satisfies this first test, so the trapezoid branch below
                    // handles only x greater than altTotal.
                    if (x >= 0 & x <= altTotal)
                    {
                        Point v1 = new Point(localXGraf, localYBanzo);
                        Point v2 = new Point(localXGraf, localYBanzo + x);
                        Point v3 = new Point(localXGraf + e, localYBanzo);
                        Point[] vertices = { v1, v2, v3 };
                        graphics.FillPolygon(brushBetao, vertices);

                        if (!fissurada)
                        {
                            Point v4 = new Point(localXGraf, localYBanzo + x);
                            Point v5 = new Point(localXGraf + f, localYBanzo + altTotal);
                            Point v6 = new Point(localXGraf, localYBanzo + altTotal);
                            Point[] vertices2 = { v4, v5, v6 };
                            graphics.FillPolygon(brushBetao, vertices2);
                        }
                    }
                    else if (x >= altTotal)
                    {
                        Point v1 = new Point(localXGraf, localYBanzo);
                        Point v2 = new Point(localXGraf, localYBanzo + altTotal);
                        Point v3 = new Point(localXGraf + f, localYBanzo + altTotal);
                        Point v4 = new Point(localXGraf + e, localYBanzo);
                        Point[] vertices = { v1, v2, v3, v4 };
                        graphics.FillPolygon(brushBetao, vertices);
                    }
                    else if (x < 0 && !fissurada)
                    {
                        Point v1 = new Point(localXGraf, localYBanzo);
                        Point v2 = new Point(localXGraf, localYBanzo + altTotal);
                        Point v3 = new Point(localXGraf + f, localYBanzo + altTotal);
                        Point v4 = new Point(localXGraf + e, localYBanzo);
                        Point[] vertices = { v1, v2, v3, v4 };
                        graphics.FillPolygon(brushBetao, vertices);
                    }
                    break;

                // For the EAcomp and EAtrac solicitations, only the uncracked section gets a
                // shaded trapezoid from e at the top to f at the bottom. In the cracked case only
                // the lines drawn earlier remain.
                case Solicitacao.EAcomp:
                case Solicitacao.EAtrac:
                    if (!fissurada)
                    {
                        Point v1 = new Point(localXGraf, localYBanzo);
                        Point v2 = new Point(localXGraf + e, localYBanzo);
                        Point v3 = new Point(localXGraf + f, localYBanzo + altTotal);
                        Point v4 = new Point(localXGraf, localYBanzo + altTotal);
                        Point[] vertices = { v1, v2, v3, v4 };
                        graphics.FillPolygon(brushBetao, vertices);
                    }
                    break;
            }

            // Steel stress bars are drawn at the cover depth from the top and bottom faces, with
            // lengths c and d on the same scale as the concrete bars.
            if (armComp)
            {
                graphics.DrawLine(penArmSup, localXGraf, localYBanzo + recob, localXGraf + c, localYBanzo + recob);
            }
            if (armTrac)
            {
                graphics.DrawLine(penArmInf, localXGraf, localYBanzo + altTotal - recob, localXGraf + d, localYBanzo + altTotal - recob);
            }

            // The value labels are aligned at 7/8 of the bitmap width, to the right of the
            // diagram.
            localXValTens = bitmap.Width / 2 + bitmap.Width * 6 / 16;

            if (armComp)
            {
                DrawSigmaSSup(tensoes);
            }
            if (armTrac)
            {
                DrawSigmaSInf(tensoes);
            }
            DrawSigmaCSup(tensoes);
            DrawSigmaCInf(tensoes);

            // The EA solicitations have no neutral-axis marker, so the [m] length legend is
            // omitted for them.
            if (solicitacao == Solicitacao.EAcomp | solicitacao == Solicitacao.EAtrac)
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

        /// <summary>
        /// Bars are spread evenly over the flange width minus twice the cover, and the centre of
        /// the first bar sits at the cover from the left face. Example: largBanzo = 200, recob = 20
        /// and 3 bars give a spacing of 160 / 2 = 80, so the centres are at +20, +100 and +180. A
        /// single bar is centred, and zero bars draw nothing. The spacing uses integer division and
        /// is truncated.
        /// </summary>
        private void DrawArmSup()
        {
            for (int i = 1; i <= numVaroesSup; i++)
            {
                int largArmSup = largBanzo - recob * 2;
                int armSupX;
                if (numVaroesSup == 1)
                {
                    armSupX = localXBanzo + largBanzo / 2 - diamArmSup / 2;
                }
                else
                {
                    armSupX = localXBanzo + recob + largArmSup / (numVaroesSup - 1) * (i - 1) - diamArmSup / 2;
                }
                // The row's centre lies at the cover depth below the top face. The ellipse origin
                // is shifted up and left by half a diameter so that the circle is centred there.
                int armSupY = localYBanzo + recob - diamArmSup / 2;
                graphics.DrawEllipse(penArmSup, armSupX, armSupY, diamArmSup, diamArmSup);
                graphics.FillEllipse(brushArmSup, armSupX, armSupY, diamArmSup, diamArmSup);
            }
        }
        /// <summary>
        /// Same spacing rule as DrawArmSup, but over the web width. The row sits at the cover
        /// height above the bottom of the web.
        /// </summary>
        private void DrawArmInf()
        {
            for (int i = 1; i <= numVaroesInf; i++)
            {
                int largArmInf = largAlma - recob * 2;
                int armInfX;
                if (numVaroesInf == 1)
                {
                    armInfX = localXAlma + largAlma / 2 - diamArmInf / 2;
                }
                else
                {
                    armInfX = localXAlma + recob + largArmInf / (numVaroesInf - 1) * (i - 1) - diamArmInf / 2;
                }
                int armInfY = localYAlma + altAlma - recob - diamArmInf / 2;
                graphics.DrawEllipse(penArmInf, armInfX, armInfY, diamArmInf, diamArmInf);
                graphics.FillEllipse(brushArmInf, armInfX, armInfY, diamArmInf, diamArmInf);
            }
        }

        /// <summary>
        /// Any argument other than "sup" draws the bottom layer. The band consists of two end
        /// circles whose centres lie at the cover distance from each face of the flange or web. A
        /// filled rectangle of the equivalent diameter's height joins the two circle centres.
        /// </summary>
        private void DrawArmGen(string armadura)
        {
            int largArm;
            int armGenLinhXE;
            int armGenLinhXD;
            int armGenLinhY;
            int diamArmGen;

            if (armadura == "sup")
            {
                diamArmGen = diamVarGenSup;
                largArm = largBanzo - recob * 2;
                armGenLinhXE = localXBanzo + recob;
                armGenLinhXD = localXBanzo + largBanzo - recob;
                // The band's top edge is half a diameter above the cover line, so the band is
                // centred on that line.
                armGenLinhY = localYBanzo + recob - diamArmGen / 2;
            }
            else
            {
                diamArmGen = diamVarGenInf;
                largArm = largAlma - recob * 2;
                armGenLinhXE = localXAlma + recob;
                armGenLinhXD = localXAlma + largAlma - recob;
                armGenLinhY = localYAlma + altAlma - recob - diamArmGen / 2;
            }

            Pen penArm;
            Brush brushArm;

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

            graphics.DrawEllipse(penArm,
            armGenLinhXE - diamArmGen / 2,
            armGenLinhY,
            diamArmGen,
            diamArmGen);

            graphics.FillEllipse(brushArm,
            armGenLinhXE - diamArmGen / 2,
            armGenLinhY,
            diamArmGen,
            diamArmGen);

            graphics.DrawEllipse(penArm,
            armGenLinhXD - diamArmGen / 2,
            armGenLinhY,
            diamArmGen,
            diamArmGen);

            graphics.FillEllipse(brushArm,
            armGenLinhXD - diamArmGen / 2,
            armGenLinhY,
            diamArmGen,
            diamArmGen);

            graphics.DrawRectangle(penArm,
            armGenLinhXE,
            armGenLinhY,
            largArm,
            diamArmGen);

            graphics.FillRectangle(brushArm,
            armGenLinhXE,
            armGenLinhY,
            largArm,
            diamArmGen);
        }

        private void DrawLinhTensoesEX()
        {
            graphics.DrawLine(penBetaoSup, localXBanzo, localYBanzo, localXBanzo + largBanzo, localYBanzo);
            graphics.DrawLine(penBetaoInf, localXAlma, localYAlma + altAlma, localXAlma + largAlma, localYAlma + altAlma);
        }

        /// <summary>
        /// Draws a thin gray line across the section at depth x. It uses the flange width when the
        /// axis lies in the flange and the web width otherwise. An orange dimension line runs 30 px
        /// right of the flange from the top face to x, with the caption beside its midpoint.
        /// </summary>
        private void DrawX(string titulo)
        {
            if (x <= altBanzo)
            {
                graphics.DrawLine(
                new Pen(Color.Gray, 1),
                localXBanzo,
                localYBanzo + x,
                localXBanzo + largBanzo,
                localYBanzo + x);
            }
            else
            {
                graphics.DrawLine(
                new Pen(Color.Gray, 1),
                localXAlma,
                localYBanzo + x,
                localXAlma + largAlma,
                localYBanzo + x);
            }

            int linhX = localXBanzo + largBanzo + 30;
            int linhY1 = localYBanzo;
            int linhX2 = localXBanzo + largBanzo + 30;
            int linhY2 = localYBanzo + x;

            graphics.DrawLine(penX, linhX, linhY1, linhX2, linhY2);

            // DrawTriangVertSup points up and DrawTriangVertInf points down. For x ≥ 0 the
            // arrowheads point outward, up at the top face and down at the axis. A negative x,
            // which is an axis above the section, swaps them.
            if (x >= 0)
            {
                DrawTriangVertSup(linhX, linhY1);
            }
            else
            {
                DrawTriangVertInf(linhX, linhY1);
            }

            if (x >= 0)
            {
                DrawTriangVertInf(linhX2, linhY2);
            }
            else
            {
                DrawTriangVertSup(linhX2, linhY2);
            }

            Font font = new Font("Microsoft Sans Serif", 10);
            SizeF size = graphics.MeasureString(titulo, font);

            int textlocalX = localXBanzo + largBanzo + 30 + 5;
            // The caption is vertically centred on x / 2, the midpoint of the dimension line. The
            // caption text arrives preformatted from the constructor with three decimals.
            int textlocalY = localYBanzo + x / 2 - Convert.ToInt32(size.Height / 2);

            graphics.DrawString(titulo, font, brushX, textlocalX, textlocalY);
        }

        /// <summary>
        /// Arrowhead of 6 px height and 6 px base with its apex at the given point and its base
        /// below it, so it points upward.
        /// </summary>
        private void DrawTriangVertSup(int verticeX, int verticeY)
        {
            Point v1 = new Point(verticeX, verticeY);
            Point v2 = new Point(verticeX + 3, verticeY + 6);
            Point v3 = new Point(verticeX - 3, verticeY + 6);
            Point[] vertices = { v1, v2, v3 };

            graphics.DrawPolygon(penX, vertices);
            graphics.FillPolygon(new SolidBrush(Color.Orange), vertices);
        }

        /// <summary>
        /// Mirror of DrawTriangVertSup: the base lies above the apex, so the arrowhead points
        /// downward.
        /// </summary>
        private void DrawTriangVertInf(int verticeX, int verticeY)
        {
            Point v1 = new Point(verticeX, verticeY);
            Point v2 = new Point(verticeX + 3, verticeY - 6);
            Point v3 = new Point(verticeX - 3, verticeY - 6);
            Point[] vertices = { v1, v2, v3 };

            graphics.DrawPolygon(penX, vertices);
            graphics.FillPolygon(new SolidBrush(Color.Orange), vertices);
        }

        /// <summary>
        /// Prints the top steel stress divided by 1000 with two decimals. The text is vertically
        /// centred on the cover depth, level with the purple bar in the diagram, and uses the same
        /// colour.
        /// </summary>
        private void DrawSigmaSSup(Tensoes tens)
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "\u03C3s' = " + (tens.SigmaSSup / 1000).ToString("N2");
            SizeF size = graphics.MeasureString(titulo, font);

            int textlocalX = localXValTens;
            int textlocalY = localYBanzo + recob - Convert.ToInt32(size.Height) / 2;

            graphics.DrawString(titulo, font, brushArmSup, textlocalX, textlocalY);
        }
        /// <summary>
        /// Bottom steel counterpart of DrawSigmaSSup, centred at the cover height above the bottom
        /// face.
        /// </summary>
        private void DrawSigmaSInf(Tensoes tens)
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "\u03C3s = " + (tens.SigmaSInf / 1000).ToString("N2");
            SizeF size = graphics.MeasureString(titulo, font);

            int textlocalX = localXValTens;
            int textlocalY = localYBanzo + altTotal - recob - Convert.ToInt32(size.Height) / 2;

            graphics.DrawString(titulo, font, brushArmInf, textlocalX, textlocalY);
        }
        /// <summary>
        /// Top concrete stress divided by 1000, centred on the top face in the red used for that
        /// fibre.
        /// </summary>
        private void DrawSigmaCSup(Tensoes tens)
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "\u03C3c = " + (tens.SigmaCSup / 1000).ToString("N2");
            SizeF size = graphics.MeasureString(titulo, font);

            int textlocalX = localXValTens;
            int textlocalY = localYBanzo - Convert.ToInt32(size.Height) / 2;

            graphics.DrawString(titulo, font, brushBetSup, textlocalX, textlocalY);
        }
        /// <summary>
        /// Bottom concrete stress divided by 1000, centred on the bottom face in lime.
        /// </summary>
        private void DrawSigmaCInf(Tensoes tens)
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "\u03C3c' = " + (tens.SigmaCInf / 1000).ToString("N2");
            SizeF size = graphics.MeasureString(titulo, font);

            int textlocalX = localXValTens;
            int textlocalY = localYBanzo + altTotal - Convert.ToInt32(size.Height) / 2;

            graphics.DrawString(titulo, font, brushBetInf, textlocalX, textlocalY);
        }

        /// <summary>
        /// Places "[m]" 10 px above the bitmap's bottom edge, with its right edge 60 px left of the
        /// horizontal centre. centerUnitY is passed as the horizontal coordinate and centerUnitX as
        /// the vertical one.
        /// </summary>
        private void LegUnidEixoNeut()
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "[m]";
            SizeF size = graphics.MeasureString(titulo, font);

            int centerUnitY = bitmap.Width / 2 - 60 - Convert.ToInt32(size.Width);
            int centerUnitX = bitmap.Height - 10 - Convert.ToInt32(size.Height);

            graphics.DrawString(titulo, font, brushCotas, centerUnitY, centerUnitX);
        }

        /// <summary>
        /// Anchors "[MPa]" 10 px in from the bitmap's bottom-right corner. This legend is shown for
        /// every solicitation.
        /// </summary>
        private void LegUnidTens()
        {
            Font font = new Font("Microsoft Sans Serif", 10);
            string titulo = "[MPa]";
            SizeF size = graphics.MeasureString(titulo, font);

            int unitX = bitmap.Width - 10 - Convert.ToInt32(size.Width);
            int unitY = bitmap.Height - 10 - Convert.ToInt32(size.Height);

            graphics.DrawString(titulo, font, brushCotas, unitX, unitY);
        }

        /// <summary>
        /// The tension legend ends 60 px left of the diagram axis, matching the convention that
        /// tensile (positive) stresses plot to the left. It sits 10 px above the section's top
        /// face.
        /// </summary>
        private void LegTrac()
        {
            Font font = new Font("Microsoft Sans Serif", 8);
            string titulo = "+ Tension/Tração";
            SizeF size = graphics.MeasureString(titulo, font);

            int localX = localXGraf - 60 - Convert.ToInt32(size.Width);
            int localY = localYBanzo - 10 - Convert.ToInt32(size.Height);

            graphics.DrawString(titulo, font, brushCotas, localX, localY);
        }
        /// <summary>
        /// The compression legend starts 60 px right of the axis, where negative stresses plot, at
        /// the same height as the tension legend.
        /// </summary>
        private void LegComp()
        {
            Font font = new Font("Microsoft Sans Serif", 8);
            string titulo = "- Compression/Compressão";
            SizeF size = graphics.MeasureString(titulo, font);

            int localX = localXGraf + 60;
            int localY = localYBanzo - 10 - Convert.ToInt32(size.Height);

            graphics.DrawString(titulo, font, brushCotas, localX, localY);
        }
        /// <summary>
        /// Returns the image completed by the constructor. No drawing happens after construction.
        /// </summary>
        public Bitmap Bitmap
        {
            get
            {
                return bitmap;
            }
        }
    }
}

/*
 * Runs the serviceability checks for the section and shows the results on the form. VerifELUt
 * validates the inputs and builds VerifSec. It then builds VerifTens with the cracked state that
 * VerifSec found, and stops if any section state or stress set could not be computed. Otherwise it
 * builds VerifFend and VerifDef only where they apply. MostrarResultados then reads those form
 * fields to fill the labels, the schematic and the pass/fail icons, so it relies on VerifELUt
 * having run first.
 */
using System.Drawing;
using System.Windows.Forms;
using Programa_ELUt.Properties;

namespace Programa_ELUt
{
    public partial class FormPrinc
    {
        #region ELUt

        //Verificação aos estados limites de utilização
        private void VerifELUt()
        {
            // Order matters, as in ToolTens.Verificar: inputs first, then the section state,
            // whose cracked result the stresses take, then the checks that use the stresses.
            ActualizObject();
            RefreshMateriais();
            // Bad force input ends the check as an error before any result object is replaced, and
            // the panel is left as it was.
            if (esfMalIntrod)
            {
                string message = (language == "pt") ? "Não inseriu correctamente todos os esforços" : "You have not correctly inserted all the strength values";
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With no load case selected there is nothing to check, so an information message is
            // shown and the panel is again left unchanged.
            if (solicitacao == Solicitacao.Nenhuma)
            {
                string message = (language == "pt") ? "Não seleccionou quaisquer esforços que solicitem a estrutura" : "You have not selected any force acting on the member";
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // New result and log objects are made on each run, and the same two instances are
            // passed to every check object built below.
            verificacoes = new Verificacoes();
            registo = new Registo();
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                verifSec = new VerifSec(betao, aco, dadosRect, tipoDeSeccao, propInicBetao, esforcos, solicitacao, registo);
                // The cracked state must be read between the two constructors, because VerifTens
                // takes it as an argument.
                fissurada = verifSec.FissTI;
                verifTens = new VerifTens(solicitacao, dadosRect, tipoDeSeccao, betao, aco, esforcos, propInicBetao, propBetaoTc,
                                          propBetaoInf, propDef, verifSec, fissurada, verificacoes, registo);
            }
            else
            {
                verifSec = new VerifSec(betao, aco, dadosT, tipoDeSeccao, propInicBetao, esforcos, solicitacao, registo);
                fissurada = verifSec.FissTI;
                verifTens = new VerifTens(solicitacao, dadosT, tipoDeSeccao, betao, aco, esforcos, propInicBetao, propBetaoTc,
                                          propBetaoInf, propDef, verifSec, fissurada, verificacoes, registo);
            }

            // The three section states and every stress set in verifTens.Tensoes are OR-ed
            // together, so a single combination that cannot be computed blocks all results.
            impCalc = verifSec.EstSecCarTI.ImpCalc || verifSec.EstSecFreqTI.ImpCalc || verifSec.EstSecQPermTI.ImpCalc;
            foreach (Tensoes tens in verifTens.Tensoes)
            {
                impCalc = impCalc || tens.ImpCalc;
            }
            if (impCalc)
            {
                string message = (language == "pt")
                    ? "O programa não consegue determinar as tensões na secção fissurada para os esforços introduzidos, pois o eixo neutro encontra-se fora da secção."
                    : "The program cannot determine the stresses in the cracked section for the forces given, because the neutral axis lies outside the section.";
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Hiding the panel removes earlier results from view. verEfect stays false, since
                // it is set true only at the end of a completed run.
                panelELUt.Visible = false;
                verEfect = false;
                return;
            }

            // Crack widths are found for a cracked section with tension in it (AberFend leaves
            // EAcomp out); deflections for the members in bending.
            fendAplic = fissurada && solicitacao != Solicitacao.EAcomp;
            // Example: EAtrac on a cracked section gives fendAplic true and defAplic false, so
            // only VerifFend is built.
            defAplic = solicitacao == Solicitacao.FS || solicitacao == Solicitacao.FCcomp || solicitacao == Solicitacao.FCtrac;
            if (fendAplic)
            {
                verifFend = (tipoDeSeccao == TipoDeSeccao.Rect)
                    ? new VerifFend(solicitacao, dadosRect, betao, aco, propInicBetao, propBetaoInf, propFend, verifTens, verificacoes, registo)
                    : new VerifFend(solicitacao, dadosT, betao, aco, propInicBetao, propBetaoInf, propFend, verifTens, verificacoes, registo);
            }
            if (defAplic)
            {
                // Deflection reuses the stress set verifTens.TensoesQPermTInf and does not compute
                // stresses again.
                verifDef = (tipoDeSeccao == TipoDeSeccao.Rect)
                    ? new VerifDef(solicitacao, dadosRect, tipoDeSeccao, betao, aco, esforcos, propBetaoTc, propBetaoInf, propDef,
                                   verifTens.TensoesQPermTInf, verificacoes, verifSec, registo)
                    : new VerifDef(solicitacao, dadosT, tipoDeSeccao, betao, aco, esforcos, propBetaoTc, propBetaoInf, propDef,
                                   verifTens.TensoesQPermTInf, verificacoes, verifSec, registo);
            }

            MostrarResultados();
            panelELUt.Visible = true;
            btGrafTens.Visible = true;
            verEfect = true;
        }

        //Coloca os resultados no painel ELUt
        private void MostrarResultados()
        {
            //Secção
            lbCasoSol.Text = solicitacao.ToString();
            // Any language other than "pt" gets the English text.
            if (language == "pt")
                lbEstVal.Text = fissurada ? "Fissurada" : "Não fissurada";
            else
                lbEstVal.Text = fissurada ? "Cracked" : "Not cracked";
            // EAcomp has one schematic per section type, so it takes no cracked or uncracked
            // suffix.
            string sufixo = (solicitacao == Solicitacao.EAcomp) ? "" : (fissurada ? "Fiss" : "NFiss");
            // The name is built from the load case (with comp/trac capitalised), the section type
            // and the suffix. For example, FCcomp on a cracked Rect gives EsqFCCompRectFiss, and
            // EAcomp on T gives EsqEACompT. It must match an existing Esq resource, because the
            // result is cast and used at once.
            Bitmap esquema = (Bitmap)Resources.ResourceManager.GetObject("Esq" + solicitacao.ToString().Replace("comp", "Comp").Replace("trac", "Trac")
                                                                        + ((tipoDeSeccao == TipoDeSeccao.Rect) ? "Rect" : "T") + sufixo);
            // White pixels become transparent so the schematic takes the panel background.
            esquema.MakeTransparent(Color.White);
            pbTensoes.Image = esquema;

            //Tensões (MPa), compressão positiva no betão
            lbTensBetaoCompQPermTIVal.Text = (-verifTens.TensoesQPermTI.SigmaCSup / 1000).ToString("N2");
            // The limit is not scaled, so Fck = 30 shows 13.50. The stress above is divided by
            // 1000 and negated, so a stored SigmaCSup of -12000 shows 12.00.
            lb045FckTIVal.Text = (0.45 * betao.Fck).ToString("N2");
            pbTensVer2.Image = ImagemVerif(verificacoes.T045FckTI);

            lbTensBetaoCompCarTIVal.Text = (-verifTens.TensoesCarTI.SigmaCSup / 1000).ToString("N2");
            lb06FckTIVal.Text = (0.6 * betao.Fck).ToString("N2");
            pbTensVer1.Image = ImagemVerif(verificacoes.T06FckTI);

            lbTensBetaoCompCarTInfVal.Text = (-verifTens.TensoesCarTInf.SigmaCSup / 1000).ToString("N2");
            lb06FckTInfVal.Text = (0.6 * betao.Fck).ToString("N2");
            pbTensVer4.Image = ImagemVerif(verificacoes.T06FckTInf);

            // Steel stress is divided by 1000 but not negated, and is compared with 0.8·Fyk, e.g.
            // 400.00 for Fyk = 500.
            lbTensAcoTracCarTIVal.Text = (verifTens.TensoesCarTI.SigmaSInf / 1000).ToString("N2");
            lb08FykTIVal.Text = (0.8 * aco.Fyk).ToString("N2");
            pbTensVer3.Image = ImagemVerif(verificacoes.T08FykTI);

            lbTensAcoTracCarTInfVal.Text = (verifTens.TensoesCarTInf.SigmaSInf / 1000).ToString("N2");
            lb08FykTInfVal.Text = (0.8 * aco.Fyk).ToString("N2");
            pbTensVer6.Image = ImagemVerif(verificacoes.T08FykTInf);

            //Abertura de fendas (mm)
            lbFendNAp.Visible = !fendAplic;
            // The chained assignment sets both panels and the button to fendAplic. verifFend is
            // built only when fendAplic holds, so it is read only inside the branch below.
            panelFendTI.Visible = panelFendTInf.Visible = btCalcFend.Enabled = fendAplic;
            if (fendAplic)
            {
                lbWkTIVal.Text = verifFend.AberFendTI.Wk.ToString("N3");
                lbWmaxTIVal.Text = propFend.WMax.ToString("N3");
                pbFendVerTI.Image = ImagemVerif(verificacoes.WMaxTI);
                lbWkTInfVal.Text = verifFend.AberFendTInf.Wk.ToString("N3");
                lbWmaxTInfVal.Text = propFend.WMax.ToString("N3");
                pbFendVerTInf.Image = ImagemVerif(verificacoes.WMaxTInf);
            }

            //Flechas (m)
            lbVerFleNAp.Visible = !defAplic;
            panelDefDad.Visible = panelFleTot.Visible = btCalcFlecha.Enabled = defAplic;
            // This panel also needs propDef.CarDif, so it can stay hidden while the other
            // deflection panels show.
            panelFleDif.Visible = defAplic && propDef.CarDif;
            if (defAplic)
            {
                // Deflections are in metres, hence five decimals. Each limit comes from propDef
                // together with its label text, FlecTotMaxL or FlecDifMaxL.
                lbLVal.Text = propDef.L.ToString();
                lbKVal.Text = propDef.K.ToString();
                lbTotQPermVal.Text = verifDef.Deform.FlechaTotal.ToString("N5");
                lbFlTotMax.Text = propDef.FlecTotMaxL;
                lbFlTotMaxVal.Text = propDef.FlTotMax.ToString("N5");
                pbDefTotQPerm.Image = ImagemVerif(verificacoes.FlTot);
                lbPostQPermVal.Text = verifDef.Deform.FlechaDif.ToString("N5");
                lbFlPostMax.Text = propDef.FlecDifMaxL;
                lbFlPostMaxVal.Text = propDef.FlDifMax.ToString("N5");
                pbPostDifQPerm.Image = ImagemVerif(verificacoes.FlPost);
            }
        }

        /// <summary>
        /// Maps a check result to its icon: true gives green_ok and false gives red_ko.
        /// </summary>
        private static Bitmap ImagemVerif(bool verifica)
        {
            return verifica ? Resources.green_ok : Resources.red_ko;
        }

        #endregion
    }
}

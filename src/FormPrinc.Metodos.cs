/*
 * Keeps the main form and the element model in step. InicObject builds default objects and
 * PassarXmlParaForm loads them from XML, and ColocValorForm then writes either set into the
 * controls. ActualizObject reads the forces and the solicitation back, and RefreshMateriais with
 * RefreshPropTempo recomputes the material and time-dependent properties before Guardar serialises
 * everything into an Elemento. The shared flags alterado, verEfect, esfMalIntrod and fileCriado,
 * together with filename, track the edit state: a change to the force choices clears verEfect,
 * saving clears alterado, and closing asks about saving while alterado is set.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RC;
using Programa_ELUt.Properties;

namespace Programa_ELUt
{
    public partial class FormPrinc
    {
        #region Organizar dados do form e do elemento

        //Valor inicial/valor base dos objectos de um novo elemento
        private void InicObject()
        {
            dadosElem = new DadosElem();

            tipoDeSeccao = TipoDeSeccao.Rect;
            dadosRect = new DadosRect();
            dadosT = new DadosT();

            // classeBetao and classeAco hold the names listed in the class combo boxes;
            // ActualizItemPerso selects the entries by these strings.
            classeBetao = "C30/37";
            concrete = Concrete.GetConcrete(classeBetao);
            betao = new Betao(concrete, classeBetao);

            classeAco = "A400";
            steel = Steel.GetSteel(classeAco);
            aco = new Aco(steel, classeAco);

            // The default forces are magnitudes; they get the sign convention of the solicitation.
            solicitacao = Solicitacao.FCcomp;
            esforcos = new Esforcos();
            esforcos.SetEsforcosCorrectos(solicitacao);

            // Built from the rectangular data because the default type is Rect. The three property
            // objects below read its TI, Cimento and Tc, so it must come first; propBetaoInf takes
            // an infinite age.
            parametros = new Parametros(tipoDeSeccao, dadosRect);
            propInicBetao = new PropInicBetao(betao, aco, parametros.TI, parametros.Cimento);
            propBetaoTc = new PropBetaoT(betao, aco, parametros, parametros.TI, parametros.Tc);
            propBetaoInf = new PropBetaoInf(betao, aco, parametros, parametros.TI, double.PositiveInfinity);
            propFend = new PropFend("XC1");
            propDef = new PropDef(solicitacao, esforcos);
        }

        //Variáveis de controlo de um novo elemento
        private void InicVarControlo()
        {
            verEfect = false;
            alterado = false;
            esfMalIntrod = false;
            fileCriado = false;
            filename = null;
            // verEfect = false and a hidden panelELUt go together, here as well as in
            // PassarXmlParaForm and EsforcosAlterados.
            panelELUt.Visible = false;
        }

        //Coloca os valores do elemento no Form
        private void ColocValorForm()
        {
            //Materiais
            ActualizItemPerso();

            //Geometria
            cmbGeometria.SelectedItem = (tipoDeSeccao == TipoDeSeccao.Rect) ? "Rectangular" : "T";
            // MakeTransparent turns the white pixels transparent so that the picture box
            // background shows through; the arrows are treated the same way.
            Bitmap imagem = (tipoDeSeccao == TipoDeSeccao.Rect) ? Resources.Rect : Resources.EmT;
            imagem.MakeTransparent(Color.White);
            pbGeometria.Image = imagem;

            //Esforços
            tbNCombCar.Text = Math.Abs(esforcos.NCombCar).ToString();
            // The six boxes show magnitudes only. ActualizObject gives the signs back through
            // SetEsfCor.
            tbNCombFreq.Text = Math.Abs(esforcos.NCombFreq).ToString();
            tbNCombQPerm.Text = Math.Abs(esforcos.NCombQPerm).ToString();
            tbMCombCar.Text = Math.Abs(esforcos.MCombCar).ToString();
            tbMCombFreq.Text = Math.Abs(esforcos.MCombFreq).ToString();
            tbMCombQPerm.Text = Math.Abs(esforcos.MCombQPerm).ToString();

            //Solicitação
            chbN.Checked = solicitacao == Solicitacao.FCcomp || solicitacao == Solicitacao.FCtrac
                        || solicitacao == Solicitacao.EAcomp || solicitacao == Solicitacao.EAtrac;
            // The controls encode the solicitation. N is checked for FCcomp, FCtrac, EAcomp and
            // EAtrac, and M for FCcomp, FCtrac and FS. For example, FS gives N off and M on, and
            // Nenhuma leaves both off, which is the reverse of what ActualizObject does.
            chbM.Checked = solicitacao == Solicitacao.FCcomp || solicitacao == Solicitacao.FCtrac
                        || solicitacao == Solicitacao.FS;
            // For FS and Nenhuma rbComp ends up checked, and ActualizObject does not read it in
            // those cases.
            rbTrac.Checked = solicitacao == Solicitacao.FCtrac || solicitacao == Solicitacao.EAtrac;
            rbComp.Checked = !rbTrac.Checked;
            // Changing these controls fires their CheckedChanged handlers, which also call
            // ActualizSetas; this call covers the case where no value changed.
            ActualizSetas();

            RefreshImage();
        }

        /// <summary>
        /// Puts the custom class entry at the end of both class lists in the current language,
        /// replacing the one of the other language, and selects the element's classes again.
        /// Removing or selecting an entry fires the class handlers, which rewrite the class names
        /// and custom flags, so those are kept here and given back.
        /// </summary>
        private void ActualizItemPerso()
        {
            string clBetao = classeBetao, clAco = classeAco;
            bool betaoPerso = betao.CaractPerso, acoPerso = aco.CaractPerso;
            // Only "pt" gives the Portuguese label; any other language gets the English one.
            string nome = (language == "pt") ? "Person..." : "Custom...";
            foreach (ComboBox cmb in new ComboBox[] { cmbClasseBetao, cmbClasseAco })
            {
                // Each list must be non-empty and hold strings, otherwise Count - 1 or the cast
                // throws.
                string ultimo = (string)cmb.Items[cmb.Items.Count - 1];
                // Both labels are tested, so a switch in either direction replaces the old entry
                // instead of adding a second one.
                if (ultimo == "Person..." || ultimo == "Custom...")
                {
                    cmb.Items.RemoveAt(cmb.Items.Count - 1);
                }
                cmb.Items.Add(nome);
            }

            // The index picks the custom entry that was just added; for a standard class,
            // SelectedItem finds the entry by its name, for example "C30/37".
            if (betaoPerso) cmbClasseBetao.SelectedIndex = cmbClasseBetao.Items.Count - 1;
            else cmbClasseBetao.SelectedItem = clBetao;
            if (acoPerso) cmbClasseAco.SelectedIndex = cmbClasseAco.Items.Count - 1;
            else cmbClasseAco.SelectedItem = clAco;
            // A custom class takes the label of the current language, for example "Custom..." in
            // English.
            classeBetao = betaoPerso ? nome : clBetao;
            classeAco = acoPerso ? nome : clAco;
            betao.CaractPerso = betaoPerso;
            aco.CaractPerso = acoPerso;
        }

        //Abre um elemento guardado e coloca-o no form
        private void PassarXmlParaForm(string file)
        {
            // Every model field is replaced from the file, but concrete and steel are not, so they
            // keep their last lookup until RefreshMateriais.
            Elemento elemento = Serializar<Elemento>.LerXML(file);

            dadosElem = elemento.DadosElem;
            tipoDeSeccao = elemento.TipoDeSeccao;
            dadosRect = elemento.DadosRect;
            dadosT = elemento.DadosT;
            classeBetao = elemento.ClasseBetao;
            betao = elemento.Betao;
            classeAco = elemento.ClasseAco;
            aco = elemento.Aco;
            solicitacao = elemento.Solicitacao;
            esforcos = elemento.Esforcos;
            parametros = elemento.Parametros;
            propInicBetao = elemento.PropInicBetao;
            propBetaoTc = elemento.PropBetaoTc;
            propBetaoInf = elemento.PropBetaoInf;
            propFend = elemento.PropFend;
            propDef = elemento.PropDef;

            ColocValorForm();

            // Reset after ColocValorForm, because setting its check boxes and radio buttons can
            // run EsforcosAlterados, which sets alterado.
            verEfect = false;
            alterado = false;
            esfMalIntrod = false;
            panelELUt.Visible = false;
        }

        //Lê os esforços e a solicitação do form
        private void ActualizObject()
        {
            // For example, N and M checked with tension gives FCtrac; M alone gives FS whatever
            // the radio buttons show; neither gives Nenhuma.
            if (chbN.Checked && chbM.Checked)
                solicitacao = rbComp.Checked ? Solicitacao.FCcomp : Solicitacao.FCtrac;
            else if (chbN.Checked)
                solicitacao = rbComp.Checked ? Solicitacao.EAcomp : Solicitacao.EAtrac;
            else if (chbM.Checked)
                solicitacao = Solicitacao.FS;
            else
                solicitacao = Solicitacao.Nenhuma;

            try
            {
                double[] n = { Convert.ToDouble(tbNCombCar.Text), Convert.ToDouble(tbNCombFreq.Text), Convert.ToDouble(tbNCombQPerm.Text) };
                double[] m = { Convert.ToDouble(tbMCombCar.Text), Convert.ToDouble(tbMCombFreq.Text), Convert.ToDouble(tbMCombQPerm.Text) };

                // After SetEsfCor compression N < 0, tension N > 0 and M > 0, as in ToolTens;
                // any other sign of a force that acts is refused.
                esfMalIntrod = false;
                for (int i = 0; i < 3; i++)
                {
                    Esforcos.SetEsfCor(ref n[i], ref m[i], solicitacao);
                    // Zero fails too: with compression, n[i] = 0 trips n[i] >= 0, and with M
                    // checked, m[i] = 0 trips m[i] <= 0.
                    if ((chbN.Checked && (rbComp.Checked ? n[i] >= 0 : n[i] <= 0)) || (chbM.Checked && m[i] <= 0))
                    {
                        esfMalIntrod = true;
                    }
                }

                // The forces are stored even when a sign was refused. A failed conversion throws
                // before this line, which leaves esforcos as it was.
                esforcos.NCombCar = n[0]; esforcos.NCombFreq = n[1]; esforcos.NCombQPerm = n[2];
                esforcos.MCombCar = m[0]; esforcos.MCombFreq = m[1]; esforcos.MCombQPerm = m[2];
                // propDef is updated from the new forces only when PercCombQPermSel is set.
                if (propDef.PercCombQPermSel)
                {
                    propDef.SetEsfDifCorret(solicitacao, esforcos);
                }
            }
            catch
            {
                // The bare catch also flags any exception thrown by SetEsfCor or SetEsfDifCorret
                // as wrong input.
                esfMalIntrod = true;
            }
        }

        private void RefreshMateriais()
        {
            // Custom materials keep the properties typed for them; only standard classes are
            // looked up again by name.
            if (betao.CaractPerso == false)
            {
                concrete = Concrete.GetConcrete(classeBetao);
                betao.ActBetao(concrete, classeBetao);
            }

            if (aco.CaractPerso == false)
            {
                steel = Steel.GetSteel(classeAco);
                aco.ActAco(steel, classeAco);
            }
            // Must run before RefreshPropTempo, which reads propInicBetao.T0.
            propInicBetao.Recalc(betao, aco);
            RefreshPropTempo();
        }

        /// <summary>
        /// Shrinkage, creep, Ec,eff and the ratios at tc and t∞ follow the current concrete, steel
        /// and parametros, made as in InicObject at the ages in use. A ratio typed in FormParam
        /// stays as typed.
        /// </summary>
        private void RefreshPropTempo()
        {
            // The new objects are built at the ages in use: T0 from propInicBetao and T from the
            // old tc object. User settings are then copied across from the old objects.
            PropBetaoT tc = new PropBetaoT(betao, aco, parametros, propInicBetao.T0, propBetaoTc.T);
            tc.InsCoefHomogen = propBetaoTc.InsCoefHomogen;
            if (!propBetaoTc.UtilEsEceff)
            {
                tc.UtilEsEceff = false;
                tc.CoefHomogen = propBetaoTc.CoefHomogen;
                // With UtilEsEceff off, Ecd is worked back from the typed ratio. For example, Es
                // 200000 with a ratio of 15 gives Ecd ≈ 13333.3.
                tc.Ecd = aco.Es / tc.CoefHomogen;
            }
            PropBetaoInf inf = new PropBetaoInf(betao, aco, parametros, propInicBetao.T0, double.PositiveInfinity);
            inf.InsCoefHomogen = propBetaoInf.InsCoefHomogen;
            if (!propBetaoInf.UtilEsEceff)
            {
                inf.UtilEsEceff = false;
                inf.CoefHomogen = propBetaoInf.CoefHomogen;
                inf.Ecd = aco.Es / inf.CoefHomogen;
            }
            // The old objects are replaced only at the end, because tc and inf were read from them
            // above.
            propBetaoTc = tc;
            propBetaoInf = inf;
        }

        //Desenha a secção transversal
        private void RefreshImage()
        {
            // Only the active section type is drawn; the other schema field keeps its previous
            // object.
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                esquemaRect = new EsquemaRect(pbEsquema, dadosRect, dadosElem);
                esqEstSec = esquemaRect.Bitmap;
            }
            else
            {
                esquemaT = new EsquemaT(pbEsquema, dadosT, dadosElem);
                esqEstSec = esquemaT.Bitmap;
            }
            pbEsquema.Image = esqEstSec;
        }

        /// <summary>
        /// Area and perimeter follow the geometry. The exposed perimeter goes back to the whole
        /// perimeter only when that changes, so a value set in FormParam stays otherwise.
        /// </summary>
        private void RefreshPerimExposto()
        {
            // The section data keep their area until asked to work it out again.
            dadosRect.GetAreaSec();
            dadosT.GetAreaSec();
            // Both data sets get their area, but only the active type supplies the perimeter and
            // Ac.
            double uMax = (tipoDeSeccao == TipoDeSeccao.Rect) ? Parametros.GetU(dadosRect) : Parametros.GetU(dadosT);
            parametros.Ac = (tipoDeSeccao == TipoDeSeccao.Rect) ? Parametros.GetAc(dadosRect) : Parametros.GetAc(dadosT);
            // For example, U set to 1.2 stays while UMax is unchanged; resizing the section makes
            // UMax differ, and U then becomes the new full perimeter.
            if (parametros.UMax != uMax)
            {
                parametros.UMax = uMax;
                parametros.U = uMax;
            }
        }

        //As caixas de N e M e as setas seguem as escolhas do form
        private void ActualizSetas()
        {
            // The chained assignments enable or disable all three boxes of a force together.
            tbNCombCar.Enabled = tbNCombFreq.Enabled = tbNCombQPerm.Enabled = chbN.Checked;
            tbMCombCar.Enabled = tbMCombFreq.Enabled = tbMCombQPerm.Enabled = chbM.Checked;

            // The N arrow gets the compression or tension bitmap even while it is hidden, so it is
            // already right when chbN is checked again.
            Bitmap setaN = rbComp.Checked ? Resources.ArrowNComp : Resources.ArrowNTrac;
            setaN.MakeTransparent(Color.White);
            pbArrowN.Image = setaN;
            pbArrowN.Visible = chbN.Checked;

            Bitmap setaM = Resources.ArrowM;
            setaM.MakeTransparent(Color.White);
            pbArrowM.Image = setaM;
            pbArrowM.Visible = chbM.Checked;
        }

        private void rbComp_CheckedChanged(object sender, EventArgs e)
        {
            EsforcosAlterados();
        }

        private void rbTrac_CheckedChanged(object sender, EventArgs e)
        {
            EsforcosAlterados();
        }

        private void chbN_CheckedChanged(object sender, EventArgs e)
        {
            EsforcosAlterados();
        }

        private void chbM_CheckedChanged(object sender, EventArgs e)
        {
            EsforcosAlterados();
        }

        private void EsforcosAlterados()
        {
            // Switching the radio buttons fires CheckedChanged on both of them, so a single click
            // runs this twice.
            ActualizSetas();
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;
        }

        #endregion

        #region Ficheiros

        private void Novo()
        {
            InicObject();
            ColocValorForm();
            // Runs after ColocValorForm because the control changes there can run
            // EsforcosAlterados and set alterado; resetting afterwards leaves a new element
            // unmodified.
            InicVarControlo();
        }

        private void Abrir()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "XML (*.xml)|*.xml";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                PassarXmlParaForm(ofd.FileName);
                // If PassarXmlParaForm throws, these lines do not run, so filename and fileCriado
                // keep the previous file.
                filename = ofd.FileName;
                fileCriado = true;
            }
        }

        private void Guardar()
        {
            // A project without a file asks for one first.
            if (!fileCriado)
            {
                GuardarComo();
                return;
            }
            // The form is read back and the materials refreshed first, so the file matches the
            // screen.
            ActualizObject();
            RefreshMateriais();
            Elemento elem = new Elemento(dadosElem, tipoDeSeccao, dadosRect, dadosT, classeBetao, betao, classeAco, aco, solicitacao, esforcos, parametros,
                                         propInicBetao, propBetaoTc, propBetaoInf, propFend, propDef);
            Serializar<Elemento>.GravarXML(elem, filename);
            // Reached only with a file chosen. A cancelled Save As never gets here, so alterado
            // stays set and FormClosing reads it.
            alterado = false;
        }

        private void GuardarComo()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "XML (*.xml)|*.xml";
            sfd.FileName = dadosElem.Elemento;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                filename = sfd.FileName;
                // Set before Guardar so that it writes the file instead of calling GuardarComo
                // again.
                fileCriado = true;
                Guardar();
            }
        }

        private void FormELUt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same question as New and Open; Cancel, or a save that did not go through, keeps the
            // window open.
            if (alterado)
            {
                string message = (language == "pt") ? "Deseja guardar as alterações efectuadas a '" : "Do you wish to save the changes made to '";
                DialogResult dialogResult = MessageBox.Show(message + dadosElem.Elemento + "'?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    Guardar();
                }
                // alterado is read again after Guardar; it is still true if the Save As dialog was
                // cancelled.
                e.Cancel = dialogResult == DialogResult.Cancel || (dialogResult == DialogResult.Yes && alterado);
            }
        }

        #endregion

        #region Idioma

        private void switch_language()
        {
            // The language follows the English menu item only: checked gives "en", anything else
            // gives "pt".
            language = menuItemIngles.Checked ? "en" : "pt";
            Settings.Default.Language = language;
            // Saved because the dialogs read Settings.Default.Language in their constructors, so
            // they open in the new language.
            Settings.Default.Save();
            cul = CultureInfo.CreateSpecificCulture(language);

            Text = res_man.GetString("Form_titulo", cul);
            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
            SwitchLanguage.ChangeMenuItemsText(mlist, res_man, cul);

            // ActualizItemPerso reselects the class entries and so runs the class handlers.
            // Whatever those handlers do to alterado, a language change alone leaves it as it was.
            bool alteradoAntes = alterado;
            ActualizItemPerso();
            alterado = alteradoAntes;
        }

        #endregion
    }
}

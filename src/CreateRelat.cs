/*
 * Produces a Word or PDF report from material, section, load, property and check objects that were
 * computed elsewhere. The constructor stores every input in fields and fills a placeholder-to-text
 * dictionary in AddDic. It then hands that dictionary to Document.Process through CreateWordFile
 * or CreatePdfFile, so the whole report is written during construction. AddDic reads the stored
 * fields, which is why every assignment comes before it. Callers read ImpCriar afterwards to learn
 * whether writing failed. Exceptions raised while the dictionary is filled are not caught and
 * leave the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Programa_ELUt
{
    /// <summary>
    /// The only public member besides the constructor is ImpCriar, so creating an instance is what
    /// writes the file.
    /// </summary>
    class CreateRelat
    {
        #region variaveis
        //materiais
        private Betao betao;
        private Aco aco;
        //Dados da secçao
        private DadosRect dadosRect;
        private DadosT dadosT;

        TipoDeSeccao tipoDeSeccao;

        //Dados do modelo
        private Parametros parametros;

        //ValoresIniciais
        private PropDef propDef;
        private PropFend propFend;
        private PropInicBetao propInicBetao;
        private PropBetaoT propBetaoTc;
        private PropBetaoInf propBetaoInf;
        private Esforcos esforcos;
        private Solicitacao solicitacao;

        //Dados elemento
        private DadosElem dadosElem;
        /// <summary>
        /// Chooses the bilingual Yes/No text written for &lt;&lt;Fiss&gt;&gt;.
        /// </summary>
        private bool fissurada;

        //VerifSecc
        private Verificacoes verificacoes;

        //Verificação Tensão
        private VerifSec VerifSec;
        private VerifTens verifTens;

        //VerifFend
        private VerifFend verifFend;

        //VerifDef
        private VerifDef verifDef;

        //Dados de aplicação
        private bool fendApl;
        /// <summary>
        /// When false, the deformation placeholders get "-" and "N. Aplic." instead of values;
        /// fendApl does the same for the crack placeholders.
        /// </summary>
        private bool defApl;

        //Falha ao criar o ficheiro
        private bool impCriar;

        //Nome do ficheiro
        string fileName;

        //Lista
        private Dictionary<string, string> dKeywords;

        /// <summary>
        /// Only the exact, case-sensitive text "Word" selects Word output; any other value,
        /// including null, produces PDF.
        /// </summary>
        private string filetype;

        #endregion variaveis

        # region construtor
        public CreateRelat(Betao betIn, Aco acoIn, DadosRect dadRectIn, DadosT dadTIn, TipoDeSeccao tipSecIn, Parametros paramIn,
            PropInicBetao propInicBetaoIn, PropBetaoT propBetaoTcIn, PropBetaoInf propBetaoInfIn, PropDef propDefIn,
            PropFend propFendIn, Esforcos esfIn, Solicitacao solIn, DadosElem dadElIn, bool fissIn, bool fendAplIn, bool defAplIn,
            Verificacoes verifIn, VerifSec verSecIn, VerifTens verTenIn, VerifFend verFendIn, VerifDef verDefIn, string fileNameIn, string filetypeIn)
        {
            //Matarias
            this.betao = betIn;
            this.aco = acoIn;
            //DadosEnrtadaSeccao
            this.dadosRect = dadRectIn;
            this.dadosT = dadTIn;

            this.tipoDeSeccao = tipSecIn;
            //DadosModelo
            this.parametros = paramIn;

            //ValInicBetao
            this.propDef = propDefIn;
            this.propFend = propFendIn;
            this.propInicBetao = propInicBetaoIn;
            this.propBetaoTc = propBetaoTcIn;
            this.propBetaoInf = propBetaoInfIn;
            this.esforcos = esfIn;
            this.solicitacao = solIn;

            this.dadosElem = dadElIn;
            this.fissurada = fissIn;

            this.fendApl = fendAplIn;
            this.defApl = defAplIn;

            this.verificacoes = verifIn;
            this.VerifSec = verSecIn;
            verifTens = verTenIn;
            this.verifFend = verFendIn;
            this.verifDef = verDefIn;

            this.fileName = fileNameIn;

            // Starts false. CreateWordFile or CreatePdfFile sets it to true when Document.Process fails.
            this.impCriar = false;

            // Must exist before AddDic. Every placeholder goes in through Dictionary.Add, so
            // adding the same key twice would throw ArgumentException.
            dKeywords = new Dictionary<string, string>();
            AddDic();

            // Assigned after AddDic because AddDic never reads it; only the writer choice below
            // depends on it.
            this.filetype = filetypeIn;
            if(this.filetype == "Word")
                CreateWordFile();
            else
                CreatePdfFile();
        }
        #endregion construtor

        /// <summary>True when the report file could not be written.</summary>
        public bool ImpCriar
        {
            get { return impCriar; }
        }

        #region metodos auxiliares

        /// <summary>
        /// Every value is stored as finished text, so the format chosen here decides what the
        /// report shows. N2 and N5 give two or five decimals with the current culture's group and
        /// decimal separators, while plain ToString keeps the default form. Each branch below adds
        /// the same set of keys as its alternative, so the template receives every placeholder
        /// whichever case applies.
        /// </summary>
        private void AddDic()
        {
            
            //dados elemento
            dKeywords.Add("<<Elem>>", dadosElem.Elemento);
            dKeywords.Add("<<Empresa>>", dadosElem.Empresa);
            dKeywords.Add("<<Autor>>", dadosElem.Autor);
            dKeywords.Add("<<Proj>>", dadosElem.Projecto);
            dKeywords.Add("<<Local>>", dadosElem.Local);
            dKeywords.Add("<<DonObra>>", dadosElem.Dono);

            //materiais
            dKeywords.Add("<<Betao>>", betao.ClasseBetao);
            // With a period as decimal separator, an Fck of 30 is written as "30.00".
            dKeywords.Add("<<Fck>>", betao.Fck.ToString("N2"));
            dKeywords.Add("<<Fcm>>", betao.Fcm.ToString("N2"));
            dKeywords.Add("<<Fctm>>", betao.Fctm.ToString("N2"));
            dKeywords.Add("<<Ecm>>", betao.Ecm.ToString("N2"));

            dKeywords.Add("<<Aco>>", aco.ClasseAco);
            dKeywords.Add("<<Fyk>>", aco.Fyk.ToString("N2"));
            dKeywords.Add("<<Es>>", aco.Es.ToString("N2"));

            //DadosDimensionamento
            dKeywords.Add("<<Solic>>", solicitacao.ToString());
            // Forces use plain ToString, so they keep their full default digits instead of a fixed
            // number of decimals.
            dKeywords.Add("<<Mcar>>", esforcos.MCombCar.ToString());
            dKeywords.Add("<<Mfreq>>", esforcos.MCombFreq.ToString());
            dKeywords.Add("<<Mqperm>>", esforcos.MCombQPerm.ToString());

            dKeywords.Add("<<Ncar>>", esforcos.NCombCar.ToString());
            dKeywords.Add("<<Nfreq>>", esforcos.NCombFreq.ToString());
            dKeywords.Add("<<Nqperm>>", esforcos.NCombQPerm.ToString());
            
            //DadosAmbiente
            dKeywords.Add("<<Cimento>>", parametros.Cimento.ToString());
            dKeywords.Add("<<HR>>", parametros.Rh.ToString());
            dKeywords.Add("<<PerimExp>>", parametros.U.ToString());
            
            //DadosConstrução
            dKeywords.Add("<<T0>>", propInicBetao.T0.ToString());
            dKeywords.Add("<<Bcc>>", propInicBetao.Bcc.ToString("N2"));
            dKeywords.Add("<<FcmT>>", (propInicBetao.FcmT).ToString("N2"));
            dKeywords.Add("<<FctmT>>", (propInicBetao.FctmT).ToString("N2"));
            dKeywords.Add("<<EcmT>>", (propInicBetao.EcmT).ToString("N2"));

            dKeywords.Add("<<Tc>>", propBetaoTc.T.ToString());
            // ExtRetBet values get five decimals; a value such as -0.00035 would round to zero at
            // two.
            dKeywords.Add("<<ExtRetTc>>", (propBetaoTc.ExtRetBet).ToString("N5"));
            dKeywords.Add("<<CoefTc>>", (propBetaoTc.CoefFluencia).ToString("N2"));
            dKeywords.Add("<<EceffTc>>", (propBetaoTc.EcEffetivo).ToString("N2"));

            dKeywords.Add("<<ExtRetInf>>", (propBetaoInf.ExtRetBet).ToString("N5"));
            dKeywords.Add("<<CoefTInf>>", (propBetaoInf.CoefFluencia).ToString("N2"));
            dKeywords.Add("<<EceffTInf>>", (propBetaoInf.EcEffetivo).ToString("N2"));


            dKeywords.Add("<<AlphaT0>>", (propInicBetao.CoefHomogen).ToString("N2"));
            dKeywords.Add("<<AlphaTc>>", (propBetaoTc.CoefHomogen).ToString("N2"));
            dKeywords.Add("<<AlphaTInf>>", (propBetaoInf.CoefHomogen).ToString("N2"));

            dKeywords.Add("<<K1>>", (propFend.K1).ToString());
            dKeywords.Add("<<K2>>", (propFend.K2).ToString());
            dKeywords.Add("<<K3>>", (propFend.K3).ToString());
            dKeywords.Add("<<K4>>", (propFend.K4).ToString());
            dKeywords.Add("<<KtI>>", (propFend.KtTI).ToString());
            dKeywords.Add("<<KtInf>>", (propFend.KtInf).ToString());

            dKeywords.Add("<<L>>", propDef.L.ToString());
            dKeywords.Add("<<K>>", propDef.K.ToString());
            dKeywords.Add("<<Ndif>>", propDef.NTc.ToString());
            dKeywords.Add("<<Mdif>>", propDef.MTc.ToString());

            //DadosVerif
            //   verif secção
            
            //4.1.4
            if (fissurada)
                dKeywords.Add("<<Fiss>>", "Yes / Sim");
            else
                dKeywords.Add("<<Fiss>>", "No / Não");

            //6.1.1
            //   Tensões
            //TI            
            dKeywords.Add("**SigmaCQPermTI**", (((verifTens.TensoesQPermTI.SigmaCSup) * -1) / 1000).ToString("N2"));
            dKeywords.Add("**045FckTI**", (0.45 * betao.Fck).ToString("N2"));
            
            // Only the flag decides OK or KO; the two numbers written above are not compared here.
            // One key of each pair gets the mark and the other gets an empty string, so the
            // placeholder without the mark prints nothing.
            if (verificacoes.T045FckTI)
            {
                dKeywords.Add("<<VerT1>>", "OK");
                dKeywords.Add("<<NVerT1>>", "");
            }
            else if (!verificacoes.T045FckTI)
            {
                dKeywords.Add("<<VerT1>>", "");
                dKeywords.Add("<<NVerT1>>", "KO");
            }
            //T0
            dKeywords.Add("**SigmaCCarT0**", (((verifTens.TensoesCarTI.SigmaCSup) * -1) / 1000).ToString("N2"));
            dKeywords.Add("**06FckT0**", (0.6 * betao.Fck).ToString("N2"));
            if (verificacoes.T06FckTI)
            {
                dKeywords.Add("<<VerT2>>", "OK");
                dKeywords.Add("<<NVerT2>>", "");
            }
            else if (!verificacoes.T06FckTI)
            {
                dKeywords.Add("<<VerT2>>", "");
                dKeywords.Add("<<NVerT2>>", "KO");
            }

            // Steel stress keeps its sign and is only divided by 1000. It is shown against
            // 0.8·Fyk, for example 400.00 when Fyk is 500.
            dKeywords.Add("**SigmaSCarT0**", ((verifTens.TensoesCarTI.SigmaSInf)/1000).ToString("N2"));
            dKeywords.Add("**08FykT0**", (0.8 * aco.Fyk).ToString("N2"));
            if (verificacoes.T08FykTI)
            {
                dKeywords.Add("<<VerT4>>", "OK");
                dKeywords.Add("<<NVerT4>>", "");
            }
            else if (!verificacoes.T08FykTI)
            {
                dKeywords.Add("<<VerT4>>", "");
                dKeywords.Add("<<NVerT4>>", "KO");
            }
            //Tinf
            dKeywords.Add("**SigmaCCarTInf**", (((verifTens.TensoesCarTInf.SigmaCSup) * -1) / 1000).ToString("N2"));
            dKeywords.Add("**06FckTInf**", (0.6 * betao.Fck).ToString("N2"));
            if (verificacoes.T06FckTInf)
            {
                dKeywords.Add("<<VerT3>>", "OK");
                dKeywords.Add("<<NVerT3>>", "");
            }
            else if (!verificacoes.T06FckTInf)
            {
                dKeywords.Add("<<VerT3>>", "");
                dKeywords.Add("<<NVerT3>>", "KO");
            }
            dKeywords.Add("**SigmaSCarTInf**", ((verifTens.TensoesCarTInf.SigmaSInf)/1000).ToString("N2"));
            dKeywords.Add("**08FykTInf**", (0.8 * aco.Fyk).ToString("N2"));
            if (verificacoes.T08FykTInf)
            {
                dKeywords.Add("<<VerT5>>", "OK");
                dKeywords.Add("<<NVerT5>>", "");
            }
            else if (!verificacoes.T08FykTInf)
            {
                dKeywords.Add("<<VerT5>>", "");
                dKeywords.Add("<<NVerT5>>", "KO");
            }

            //6.2
            //   Fendilhação
            if (fendApl == false)
            {
                // With crack checks off, every crack key still gets a value: dashes for the
                // numbers and "N. Aplic." in the NAF keys, so no placeholder is left unreplaced.
                dKeywords.Add("**WkT0**", "-");
                dKeywords.Add("**WmT0**", "-");
                dKeywords.Add("<<VerF1>>", "");
                dKeywords.Add("<<NVerF1>>", "");
                dKeywords.Add("<<NAF1>>", "N. Aplic.");
                dKeywords.Add("**WkTInf**", "-");
                dKeywords.Add("**WmTInf**", "-");
                dKeywords.Add("<<VerF2>>", "");
                dKeywords.Add("<<NVerF2>>", "");
                dKeywords.Add("<<NAF2>>", "N. Aplic.");
            }
            else
            {
                //T0
                dKeywords.Add("**WkT0**", (verifFend.AberFendTI.Wk).ToString("N3"));
                // The same WMax limit is written for both ages.
                dKeywords.Add("**WmT0**", (propFend.WMax).ToString("N3"));
                if (verificacoes.WMaxTI)
                {
                    dKeywords.Add("<<VerF1>>", "OK");
                    dKeywords.Add("<<NVerF1>>", "");
                    dKeywords.Add("<<NAF1>>", "");
                }
                else if (!verificacoes.WMaxTI)
                {
                    dKeywords.Add("<<VerF1>>", "");
                    dKeywords.Add("<<NVerF1>>", "KO");
                    dKeywords.Add("<<NAF1>>", "");
                }
                //Tinf
                dKeywords.Add("**WkTInf**", (verifFend.AberFendTInf.Wk).ToString("N3"));
                dKeywords.Add("**WmTInf**", (propFend.WMax).ToString("N3"));
                if (verificacoes.WMaxTInf)
                {
                    dKeywords.Add("<<VerF2>>", "OK");
                    dKeywords.Add("<<NVerF2>>", "");
                    dKeywords.Add("<<NAF2>>", "");
                }
                else if (!verificacoes.WMaxTInf)
                {
                    dKeywords.Add("<<VerF2>>", "");
                    dKeywords.Add("<<NVerF2>>", "KO");
                    dKeywords.Add("<<NAF2>>", "");
                }
            }

            //6.3
            //   Deformação
            if (defApl == false)
            {
                dKeywords.Add("**FlecTot**", "-");
                dKeywords.Add("**RVTot**", "-");
                dKeywords.Add("**RVTotVal**", "-");
                dKeywords.Add("<<VerD1>>", "");
                dKeywords.Add("<<NVerD1>>", "");
                dKeywords.Add("<<NAD1>>", "N. Aplic.");
                dKeywords.Add("**FlecDif**", "-");
                dKeywords.Add("**RVDif**", "-");
                dKeywords.Add("**RVDifVal**", "-");
                dKeywords.Add("<<VerD2>>", "");
                dKeywords.Add("<<NVerD2>>", "");
                dKeywords.Add("<<NAD2>>", "N. Aplic.");
            }
            else
            {
                // Deflections use five decimals. The limit appears twice, as its ratio text (for
                // example "L/250") and as its number, which is 4.8/250 = 0.01920 with the PropDef
                // defaults.
                dKeywords.Add("**FlecTot**", (verifDef.Deform.FlechaTotal).ToString("N5"));
                dKeywords.Add("**RVTot**", (propDef.FlecTotMaxL).ToString());
                dKeywords.Add("**RVTotVal**", (propDef.FlTotMax).ToString("N5"));
                if (verificacoes.FlTot)
                {
                    dKeywords.Add("<<VerD1>>", "OK");
                    dKeywords.Add("<<NVerD1>>", "");
                    dKeywords.Add("<<NAD1>>", "");
                }
                else if (!verificacoes.FlTot)
                {
                    dKeywords.Add("<<VerD1>>", "");
                    dKeywords.Add("<<NVerD1>>", "KO");
                    dKeywords.Add("<<NAD1>>", "");
                }
                // The second deflection check is written only when CarDif is set. Otherwise its
                // row reads "N. consider." rather than "N. Aplic.".
                if (propDef.CarDif == true)
                {
                    dKeywords.Add("**FlecDif**", (verifDef.Deform.FlechaDif).ToString("N5"));
                    dKeywords.Add("**RVDif**", (propDef.FlecDifMaxL).ToString());
                    dKeywords.Add("**RVDifVal**", (propDef.FlDifMax).ToString("N5"));
                    if (verificacoes.FlPost)
                    {
                        dKeywords.Add("<<VerD2>>", "OK");
                        dKeywords.Add("<<NVerD2>>", "");
                        dKeywords.Add("<<NAD2>>", "");
                    }
                    else if (!verificacoes.FlPost)
                    {
                        dKeywords.Add("<<VerD2>>", "");
                        dKeywords.Add("<<NVerD2>>", "KO");
                        dKeywords.Add("<<NAD2>>", "");
                    }
                }
                else
                {
                    dKeywords.Add("**FlecDif**", "-");
                    dKeywords.Add("**RVDif**", "-");
                    dKeywords.Add("**RVDifVal**", "-");
                    dKeywords.Add("<<VerD2>>", "");
                    dKeywords.Add("<<NVerD2>>", "");
                    dKeywords.Add("<<NAD2>>", "N. consider.");
                }
                
            }

            // Day, month and year are joined with hyphens and no zero padding, so a single-digit
            // day or month prints as one digit.
            dKeywords.Add("<<Data>>", Convert.ToString(dadosElem.Data.Day) + "-" + Convert.ToString(dadosElem.Data.Month) + "-" + Convert.ToString(dadosElem.Data.Year));

            System.Drawing.Bitmap Esquema;
            // Any section type other than Rect is drawn with the T-section drawer from dadosT.
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                EsquemaForPrintRect printRect = new EsquemaForPrintRect(600, 360, dadosRect, dadosElem);
                Esquema = printRect.Bitmap;
            }
            else
            {
                EsquemaForPrintT printT = new EsquemaForPrintT(600, 360, dadosT, dadosElem);
                Esquema = printT.Bitmap;
            }

            Image Esq = (Image)Esquema;
            // The picture is saved under a fixed name in the temp folder, so each report
            // overwrites the previous file. The dictionary carries the file path, not the image
            // itself.
            string caminho = Path.Combine(Path.GetTempPath(), "esquema.bmp");
            Esq.Save(caminho, System.Drawing.Imaging.ImageFormat.Bmp);
            // The same key string is also passed to Document.Process as a separate argument, so
            // renaming it means changing it in all three places.
            dKeywords.Add("<<Imagem>>", caminho);
        }

        #endregion

        #region Criar
        //Criar Ficheiro PDF
        private void CreatePdfFile()
        {
            try
            {
                // The template is read as MyDocument.docx from the executable's folder. The result
                // of Process is negated into impCriar, so a false return marks failure. The
                // unfiltered catch gives a thrown exception the same outcome.
                impCriar = !Document.Process(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/MyDocument.docx", fileName, "PDF", dKeywords, "<<Imagem>>");
            }
            catch
            {
                impCriar = true;
            }
        }

        //Criar Ficheiro Doc
        private void CreateWordFile()
        {
            try
            {
                // Same call as the PDF path, differing only in the "Word" format argument.
                impCriar = !Document.Process(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/MyDocument.docx", fileName, "Word", dKeywords, "<<Imagem>>");
            }
            catch
            {
                impCriar = true;
            }
        }
        #endregion



    }
}

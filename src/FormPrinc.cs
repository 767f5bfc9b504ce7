/*
 * Main window of the program: it gathers a section's geometry (rectangular or T), concrete and
 * steel classes, and N and M values for three load combinations, then opens dialogs that show the
 * results of the last verification. Each constructor hides the form, shows a splash screen on a
 * background thread, builds the controls and data objects and puts values on the form; the second
 * one then loads a saved file. FormPrinc_Load picks the language, applies it, shows the form and
 * opens the disclaimer. Three pieces of state link the handlers: alterado marks unsaved changes
 * for the New and Open prompts, verEfect records that a verification has run and gates the
 * reports, and panelELUt, the results panel, is hidden whenever an input changes. Handlers that
 * need the typed forces call ActualizObject first and then test esfMalIntrod before using them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RC;
using System.Threading;
using SplashScreenThreaded;
using Programa_ELUt.Properties;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Programa_ELUt
{
    public partial class FormPrinc : Form
    {
        private SplashScreenForm sf = new SplashScreenForm();

        /// <summary>
        /// Filled in FormPrinc_Load by GetAllControls.FindControls with the "_Text" key, so it
        /// stays empty until the form has loaded.
        /// </summary>
        List<Control> clist = new List<Control>();

        /// <summary>
        /// Replaced in FormPrinc_Load by the list that GetAllMenuStripItems.GetItems returns for
        /// Menu, so the empty list created here is held only until then.
        /// </summary>
        List<ToolStripMenuItem> mlist = new List<ToolStripMenuItem>();

        /// <summary>
        /// Stays null until FormPrinc_Load creates it, which happens after the controls and menu
        /// items are gathered and just before switch_language is first called.
        /// </summary>
        private ResourceManager res_man;     // Resource manager to access to the recursos

        private CultureInfo cul;            // Culture Info

        /// <summary>
        /// Read from Properties.Settings.Default.Language in FormPrinc_Load. The message code
        /// compares it with "pt" and falls back to English for any other value, while Load compares
        /// it with "en" and ticks Portuguese for any other value.
        /// </summary>
        public string language;              // Program language

        #region ObjectsAndVariables
        //----------------------------------------------------//
        //Objects
        //
        //Dados 
        DadosElem dadosElem;
        /// <summary>
        /// Selects which geometry object, dadosRect or dadosT, the handlers pass on; it is set from
        /// cmbGeometria and tested against TipoDeSeccao.Rect and TipoDeSeccao.EmT, and any other
        /// value makes the geometry and stress buttons do nothing.
        /// </summary>
        TipoDeSeccao tipoDeSeccao;
        DadosRect dadosRect;
        DadosT dadosT;
        EsquemaRect esquemaRect;
        EsquemaT esquemaT;
        Parametros parametros;

        //Materiais
        Concrete concrete;
        /// <summary>
        /// Holds the text of cmbClasseBetao as last selected, including the custom entries
        /// "Person..." and "Custom...". It is passed with betao to FormMateriais and into the
        /// Elemento built for the stress tool.
        /// </summary>
        string classeBetao;
        Betao betao;
        Steel steel;
        /// <summary>
        /// Steel counterpart of classeBetao, taken from cmbClasseAco and passed with aco.
        /// </summary>
        string classeAco;
        Aco aco;

        //Esforços
        Esforcos esforcos;
        /// <summary>
        /// Handed to most result dialogs, to CreateArrayTens and to Elemento together with
        /// esforcos.
        /// </summary>
        Solicitacao solicitacao;

        //Propriedades
        PropInicBetao propInicBetao;
        PropBetaoT propBetaoTc;
        PropBetaoInf propBetaoInf;
        PropFend propFend;
        PropDef propDef;

        //ELUt
        Verificacoes verificacoes;
        /// <summary>
        /// Record of the last verification; the section-state, cracking and deformation buttons
        /// pass it, or only its RegDef part, to their dialogs rather than recomputing anything.
        /// </summary>
        Registo registo;
        VerifSec verifSec;
        EstSeccao estSeccao;
        /// <summary>
        /// Passed to FormMostrarTens together with verifTens and registo; all three carry the state
        /// left by the last verification.
        /// </summary>
        Boolean fissurada;
        VerifTens verifTens;
        VerifFend verifFend;
        VerifDef verifDef;

        //----------------------------------------------------//
        //Variáveis de controlo
        //
        private bool impCalc;

        /// <summary>
        /// True only after a verification has run. The input handlers here reset it to false, and
        /// the Word and PDF report items show a message instead of building the report while it is
        /// false.
        /// </summary>
        private bool verEfect;
        /// <summary>
        /// Read right after ActualizObject in btDefParam_Click and btGrafTens_Click; when it is
        /// true those handlers show an error message in the current language instead of opening
        /// their dialogs.
        /// </summary>
        private bool esfMalIntrod;
        /// <summary>
        /// Unsaved-changes flag. When it is true, New and Open first ask whether to save; after a
        /// Yes they carry on only if the flag has become false.
        /// </summary>
        private bool alterado;

        private bool fendAplic;
        private bool defAplic;

        #endregion
        //----------------------------------------------------//
        //Variaveis para guardar
        //
        private string filename;
        /// <summary>
        /// Decides whether Save writes straight through Guardar or goes to GuardarComo to ask for a
        /// name; the file-opening constructor sets it to true together with filename.
        /// </summary>
        private bool fileCriado;

        //Variáveis para a imagem da secção transversal
        private Bitmap esqEstSec;

        #region Controlos
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cmbClasseBetao;
        private System.Windows.Forms.Label lbMateriais;
        private System.Windows.Forms.ComboBox cmbClasseAco;
        private System.Windows.Forms.Label lbBetao;
        private System.Windows.Forms.ComboBox cmbGeometria;
        private System.Windows.Forms.Label lbGeometria;
        private System.Windows.Forms.PictureBox pbGeometria;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelELUt;
        private System.Windows.Forms.Button btDefinirGeom;
        private System.Windows.Forms.Label lbEsforcos;
        private System.Windows.Forms.RadioButton rbComp;
        private System.Windows.Forms.RadioButton rbTrac;
        private System.Windows.Forms.CheckBox chbN;
        private System.Windows.Forms.TextBox tbMCombCar;
        private System.Windows.Forms.CheckBox chbM;
        private System.Windows.Forms.TextBox tbNCombCar;
        private System.Windows.Forms.PictureBox pbEsquema;
        private System.Windows.Forms.Button butVerif;
        private System.Windows.Forms.ToolStripMenuItem fToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ferramentasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem parametrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajudaToolStripMenuItem1;
        private System.Windows.Forms.Label lbSolicit;
        private System.Windows.Forms.PictureBox pbTensoes;
        private System.Windows.Forms.Label lbCasoSol;
        private System.Windows.Forms.Button btGrafTens;
        private System.Windows.Forms.Label lbCondic;
        private System.Windows.Forms.Label lbEsqSec;
        private System.Windows.Forms.TabControl tabELUt;
        private System.Windows.Forms.TabPage tabTens;
        private System.Windows.Forms.TabPage tabFend;
        private System.Windows.Forms.TabPage tabDef;
        private System.Windows.Forms.Label lbVerif;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbCombQPerm;
        private System.Windows.Forms.Label lbCombFreq;
        private System.Windows.Forms.Label lbCombCar;
        private System.Windows.Forms.TextBox tbMCombFreq;
        private System.Windows.Forms.TextBox tbNCombQPerm;
        private System.Windows.Forms.TextBox tbMCombQPerm;
        private System.Windows.Forms.TextBox tbNCombFreq;
        private System.Windows.Forms.PictureBox pbArrowN;
        private System.Windows.Forms.PictureBox pbArrowM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbFendVerTInf;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbWmaxTInfVal;
        private System.Windows.Forms.Label lbWmaxTInf;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbWkTInfVal;
        private System.Windows.Forms.Label lbTitleAbFend;
        private System.Windows.Forms.Label lbL;
        private System.Windows.Forms.Label lbDefIgual2;
        private System.Windows.Forms.Label lbDefIgual1;
        private System.Windows.Forms.PictureBox pbDefTotQPerm;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbFlTotMaxVal;
        private System.Windows.Forms.Label lbFlTotMax;
        private System.Windows.Forms.Label lbMenor1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lbTotQPermVal;
        private System.Windows.Forms.Label lbTotQPerm;
        private System.Windows.Forms.Label lbTitleVerFle;
        private System.Windows.Forms.Label lbEsqGen;
        private System.Windows.Forms.Label lbDefIgual4;
        private System.Windows.Forms.Label lbDefIgual3;
        private System.Windows.Forms.PictureBox pbPostDifQPerm;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbFlPostMaxVal;
        private System.Windows.Forms.Label lbFlPostMax;
        private System.Windows.Forms.Label lbMenor2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lbPostQPermVal;
        private System.Windows.Forms.Label lbPostQPerm;
        private System.Windows.Forms.Label lbK;
        private System.Windows.Forms.PictureBox pbFend;
        private System.Windows.Forms.ToolStripMenuItem ficherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametrosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem verToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dadosDoBetãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dadosDoAçoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajudaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualDoProgramaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The menu strip whose items GetAllMenuStripItems.GetItems gathers into mlist during Load.
        /// </summary>
        private System.Windows.Forms.MenuStrip Menu;
        private System.Windows.Forms.ToolStripMenuItem ficheiroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem novoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem parametrosToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem verToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dadosDoBetaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajudaToolStripMenuItem2;
        private System.Windows.Forms.Label lbLVal;
        private System.Windows.Forms.Label lbKVal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbDef;
        private System.Windows.Forms.ToolStripMenuItem dadosDoElementoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem1;
        private System.Windows.Forms.Panel panelFendTInf;
        private System.Windows.Forms.Panel panelDefDad;
        private System.Windows.Forms.Label lbVerFleNAp;
        private System.Windows.Forms.Panel panelFleDif;
        private System.Windows.Forms.Label lbAco;
        private System.Windows.Forms.Label lbPropElem;
        private System.Windows.Forms.Button btDefParam;
        private System.Windows.Forms.ToolStripMenuItem menuFicheiro;
        private System.Windows.Forms.ToolStripMenuItem menuItemNovo;
        private System.Windows.Forms.ToolStripMenuItem menuItemSair;
        private System.Windows.Forms.ToolStripMenuItem menuEditar;
        private System.Windows.Forms.ToolStripMenuItem menuItemDadosElem;
        private System.Windows.Forms.ToolStripMenuItem menuVer;
        private System.Windows.Forms.ToolStripMenuItem menuAjuda;
        private System.Windows.Forms.ToolStripMenuItem menuItemSobre;
        private System.Windows.Forms.ToolStripMenuItem menuItemAbrir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuRelatorio;
        private System.Windows.Forms.Label lbTensTracArm;
        private System.Windows.Forms.Label lbCompLinFl;
        private System.Windows.Forms.Label lbTensIgual15;
        private System.Windows.Forms.Button btMostTens;
        private System.Windows.Forms.Label lbTensIgual14;
        private System.Windows.Forms.Label lbTensBetaoCompCarTIVal;
        private System.Windows.Forms.PictureBox pbTensVer6;
        private System.Windows.Forms.Label lbTensUnid1;
        private System.Windows.Forms.Label lbTensUnid15;
        private System.Windows.Forms.Label lbTensMenor1;
        private System.Windows.Forms.Label lb08FykTInfVal;
        private System.Windows.Forms.Label lb06FckTI;
        private System.Windows.Forms.Label lb08FykTInf;
        private System.Windows.Forms.Label lb06FckTIVal;
        private System.Windows.Forms.Label lbTensMenor6;
        private System.Windows.Forms.Label lbTensUnid2;
        private System.Windows.Forms.Label lbTensUnid14;
        private System.Windows.Forms.PictureBox pbTensVer1;
        private System.Windows.Forms.Label lbTensAcoTracCarTInfVal;
        private System.Windows.Forms.Label lbTensBetaoCompCarTI;
        private System.Windows.Forms.Label lbTensBetaoCompQPermTI;
        private System.Windows.Forms.Label lbTensAcoTracCarTI;
        private System.Windows.Forms.Label lbTensIgual1;
        private System.Windows.Forms.Label lbTensIgual2;
        private System.Windows.Forms.Label lbTensBetaoCompQPermTIVal;
        private System.Windows.Forms.Label lbTensUnid3;
        private System.Windows.Forms.Label lbTensMenor2;
        private System.Windows.Forms.Label lb045FckTI;
        private System.Windows.Forms.Label lb045FckTIVal;
        private System.Windows.Forms.Label lbTensIgual8;
        private System.Windows.Forms.Label lbTensUnid4;
        private System.Windows.Forms.Label lbTensIgual7;
        private System.Windows.Forms.PictureBox pbTensVer2;
        private System.Windows.Forms.Label lbTensAcoTracCarTInf;
        private System.Windows.Forms.Label lbTensIgual3;
        private System.Windows.Forms.Label lbTensIgual4;
        private System.Windows.Forms.Label lbTensBetaoCompCarTInf;
        private System.Windows.Forms.Label lbTensAcoTracCarTIVal;
        private System.Windows.Forms.PictureBox pbTensVer4;
        private System.Windows.Forms.Label lbTensUnid5;
        private System.Windows.Forms.Label lbTensUnid8;
        private System.Windows.Forms.Label lbTensMenor3;
        private System.Windows.Forms.Label lb06FckTInfVal;
        private System.Windows.Forms.Label lb08FykTI;
        private System.Windows.Forms.Label lb06FckTInf;
        private System.Windows.Forms.Label lb08FykTIVal;
        private System.Windows.Forms.Label lbTensMenor4;
        private System.Windows.Forms.Label lbTensUnid6;
        private System.Windows.Forms.Label lbTensUnid7;
        private System.Windows.Forms.PictureBox pbTensVer3;
        private System.Windows.Forms.Label lbTensBetaoCompCarTInfVal;
        private System.Windows.Forms.Label lbTensIgual5;
        private System.Windows.Forms.Label lbTensIgual6;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btDadMat;
        private System.Windows.Forms.Button btCalcEstSec;
        private System.Windows.Forms.Button btCalcFend;
        private System.Windows.Forms.Label lbFendNAp;
        private System.Windows.Forms.Panel panelFleTot;
        private System.Windows.Forms.Button btCalcFlecha;
        private System.Windows.Forms.ToolStripMenuItem menuItemGuardarComo;
        private System.Windows.Forms.ToolStripMenuItem menuFerramentas;
        private System.Windows.Forms.ToolStripMenuItem menuItemCalcTens;
        private System.Windows.Forms.ToolStripMenuItem menuItemWord;
        private System.Windows.Forms.ToolStripMenuItem menuItemPDF;
        private System.Windows.Forms.Label lbEstado;
        private System.Windows.Forms.Label lbTensCompBet;
        private System.Windows.Forms.Panel panelFendTI;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbFendVerTI;
        private System.Windows.Forms.Label lbWkTIVal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbWmaxTI;
        private System.Windows.Forms.Label lbWmaxTIVal;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStripMenuItem menuIdioma;
        private System.Windows.Forms.ToolStripMenuItem menuItemIngles;
        private System.Windows.Forms.ToolStripMenuItem menuItemPortugues;
        private System.Windows.Forms.Label lbEstVal;
        private System.Windows.Forms.ToolStripMenuItem menuItemTermos;
        private System.Windows.Forms.ToolStripMenuItem menuItemManuals;
        private System.Windows.Forms.ToolStripMenuItem menuItemManual;
        private System.Windows.Forms.ToolStripMenuItem menuItemMemCalculo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        #endregion

        //////////////Construtor sem guardar/////////////////
        public FormPrinc()
        {
            // The form stays hidden while it is built. The splash runs on its own thread so it can
            // keep painting while InitializeComponent and the setup calls run on this one, and
            // IsBackground lets the process end even if that thread is still alive.
            this.Hide();
            Thread splashThead = new Thread(SplashScreen.ShowSplashScreen);
            splashThead.IsBackground = true;
            splashThead.Start();
            // The controls exist only after InitializeComponent, so it comes before the setup
            // calls.
            InitializeComponent();
            InicObject();
            ColocValorForm();
            // Of the two constructors, only this one calls InicVarControlo.
            InicVarControlo();
        }
        //////////////Construtor para abrir o ficheiro/////////////////
        public FormPrinc(string filenameIn)
        {
            // Same startup sequence as the parameterless constructor; in place of InicVarControlo
            // it records the file and fills the form from it through PassarXmlParaForm.
            this.Hide();
            Thread splashThead = new Thread(SplashScreen.ShowSplashScreen);
            splashThead.IsBackground = true;
            splashThead.Start();
            InitializeComponent();
            InicObject();
            ColocValorForm();
            // Setting these before PassarXmlParaForm means a later Save writes back to filenameIn
            // through Guardar instead of asking for a new name.
            fileCriado = true;
            filename = filenameIn;
            PassarXmlParaForm(filenameIn);
        }

        /// <summary>
        /// Runs while the splash is still up: it gathers the translatable controls and menu items,
        /// reads and applies the stored language, and only then shows the main form, closes the
        /// splash and opens the disclaimer.
        /// </summary>
        private void FormPrinc_Load(object sender, EventArgs e)
        {
            // The status text goes to the splash started by the constructor, which is still on
            // screen at this point.
            SplashScreen.UdpateStatusText("Loading Items..");
            
            // Encontrar controlos em Português
            GetAllControls.FindControls(this, clist, "_Text");
            mlist = GetAllMenuStripItems.GetItems(Menu);            

            // Verifica se linguagem está a português ou a inglês
            language = Properties.Settings.Default.Language;
            
            // Only the exact value "en" selects English here; any other stored value ticks
            // Portuguese.
            if (language == "en")
            {
               menuItemIngles.Checked = true;
               menuItemPortugues.Checked = false;                
            }
            else
            {
               menuItemIngles.Checked = false;
               menuItemPortugues.Checked = true;  
            }


            //Instantiate the res_man object to access the resources
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormPrinc", typeof(FormPrinc).Assembly);

            // Saber linguagem
            switch_language();

            SplashScreen.UdpateStatusText("Items Successfully Loaded");
            // The one-second pause keeps the final splash status visible before the main form
            // appears.
            Thread.Sleep(1000);

            // The form is shown before the splash closes, and Activate then brings it to the
            // front.
            this.Show();
            SplashScreen.CloseSplashScreen();
            this.Activate();

            // Abrir o disclaimer
            FormDisclaimer FD = new FormDisclaimer();
            // ShowDialog blocks until the disclaimer is closed; it opens on every start.
            FD.ShowDialog();
        }

        #region File
        // Novo ficheiro
        private void menuItemNovo_Click(object sender, EventArgs e)
        {
            // With unsaved changes the user is asked Yes, No or Cancel: No discards the current
            // data and starts a new element, and Cancel leaves everything as it is.
            if (alterado)
            {
                string message;
                if (language == "pt")
                {
                    message = "Deseja guardar as alterações efectuadas a '";
                }
                else 
                {
                    message = "Do you wish to save the changes made to '";
                }

                // The prompt names the current element through dadosElem.Elemento; only the
                // sentence around it depends on the language.
                DialogResult dialogResult = MessageBox.Show(message + dadosElem.Elemento.ToString() + "'?", "XD-ConServ", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // If alterado is still true after Guardar returns, Novo is skipped and the
                    // current element stays open.
                    Guardar();
                    //Continuar
                    if (!alterado)
                    {
                        Novo();
                    }
                }
                else if (dialogResult == DialogResult.No)
                {
                    //Continuar
                    Novo();
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    //Voltar
                    return;
                }
            }
            else
            {
                Novo();
            }
        }

        //Abrir Ficheiro
        private void menuitemAbrir_Click(object sender, EventArgs e)
        {
            // Same Yes, No or Cancel flow as New, ending in Abrir instead of Novo.
            if (alterado)
            {
                string message;
                if (language == "pt")
                {
                    message = "Deseja guardar as alterações efectuadas a '";
                }
                else
                {
                    message = "Do you wish to save the changes made to '";
                }


                DialogResult dialogResult = MessageBox.Show(message + dadosElem.Elemento.ToString() + "'?", "XD-ConServ", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // Abrir runs only if the save has cleared alterado.
                    Guardar();
                    //Continuar
                    if (!alterado)
                    {
                        Abrir();
                    }
                }
                else if (dialogResult == DialogResult.No)
                {
                    //Continuar
                    Abrir();
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    //Voltar
                    return;
                }
            }
            else
            {
                Abrir();
            }
        }

        //Guardar
        private void menuItemGuardar_Click(object sender, EventArgs e)
        {
            // A file that already has a name is saved in place; otherwise GuardarComo asks for
            // one.
            if (fileCriado)
            {
                Guardar();
            }
            else
            {
                GuardarComo();
            }
        }

        //Guardar Como
        private void menuItemGuardarComo_Click(object sender, EventArgs e)
        {
            GuardarComo();
        }

        //Sair
        private void menuItemSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region Editar
        //Dados do Elemento
        private void menuItemDadosElem_Click(object sender, EventArgs e)
        {
            // FormDadosElem works on dadosElem itself and reports changes through Alterado. Unlike
            // the material and geometry edits, a change here marks the file unsaved but leaves
            // verEfect and the results panel as they are. RefreshImage runs whether or not
            // anything changed.
            FormDadosElem FDadosElem = new FormDadosElem(dadosElem);
            FDadosElem.ShowDialog();
            if (FDadosElem.Alterado)
            {
                alterado = true;
            }
            RefreshImage();
        }
        #endregion
        #region Ver
        //Relatório de Cálculo em Word
        private void MenuItemWord_Click(object sender, EventArgs e)
        {
            // The Word report is built only when verEfect shows that a verification has run;
            // otherwise a message in the current language explains why. The empty catch drops any
            // exception from CreateWord, so a failed report shows no message.
            try
            {
                if (verEfect)
                {
                    CreateWord();
                }
                else
                {
                    string message;
                    if (language == "pt")
                    {
                        message = "Não é possível consultar o relatório pois o programa ainda não efectuou a verificação aos ELUt";
                    }
                    else
                    {
                        message = "It is not possible to consult the report because the program has not yet executed the verification of the member to the SLS";
                    }
                    MessageBox.Show(message, "XD-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch { }
        }

        //Relatório de Cálculo em PDF
        private void MenuItemPDF_Click(object sender, EventArgs e)
        {

            // Same gate as the Word report, calling CreatePdf; exceptions are likewise dropped
            // without a message.
            try
            {
                if (verEfect)
                {
                    CreatePdf();
                }
                else
                {
                    string message;
                    if (language == "pt")
                    {
                        message = "Não é possível consultar o relatório pois o programa ainda não efectuou a verificação aos ELUt";
                    }
                    else
                    {
                        message = "It is not possible to consult the report because the program has not yet executed the verification of the member to the SLS";
                    }
                    MessageBox.Show(message, "XD-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch { }

        }
        #endregion
        #region Ferramentas
        //Calcular Tensões
        private void menuItemCalcTens_Click(object sender, EventArgs e)
        {
            // Gathers the current state into a single Elemento for the tension tool, with the
            // forces and the N/M ticks read again from the text boxes.
            ActualizObject();
            // Elemento bundles the section, material, force, parameter and property objects so
            // that ToolTens receives them in one argument.
            Elemento elem = new Elemento(dadosElem, tipoDeSeccao, dadosRect, dadosT, classeBetao, betao, classeAco, aco, solicitacao, esforcos, parametros, 
                                                propInicBetao, propBetaoTc, propBetaoInf, propFend, propDef);
            ToolTens FTens = new ToolTens(elem);
            FTens.ShowDialog();
        }
        #endregion
        #region Ajuda

        // Change language to inglês
        private void inglesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switching language hides the results panel and clears verEfect, so the reports stay
            // unavailable until the next verification, and it marks the file as changed; the menu
            // ticks are set before switch_language is called.
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;

            menuItemPortugues.Checked = false;
            menuItemIngles.Checked = true;
            switch_language();
        }

        // Change language to português
        private void portuguesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the English handler with the ticks reversed.
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;

            menuItemPortugues.Checked = true;
            menuItemIngles.Checked = false; 
            switch_language();
        }

        //Abrir Manual do Programa
        private void menuItemManual_Click(object sender, EventArgs e)
        {
            // The document is looked up in the executable's folder, and its file name depends on
            // language, with "pt" giving the Portuguese one. Any exception from Process.Start,
            // such as a missing file or no program associated with PDF files, is reported with a
            // generic error message.
            try
            {
                if (language == "pt")
                {
                    Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + @"/XDConServ Manual de Utilizacao.pdf");
                }
                else
                {
                    Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + @"/XDConServ User Manual.pdf");                    
                }
            }
            catch
            {
                string message;
                if (language == "pt")
                {
                    message = "Ocorreu um erro ao tentar abrir o manual do programa";
                }
                else
                {
                    message = "An error has ocurred while trying to open the program manual";
                }
                MessageBox.Show(message, "XD-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Abrir Métodos de Cálculo
        private void menuItemMemCalculo_Click(object sender, EventArgs e)
        {
            // Same lookup as the manual, for the calculation-methods document; on failure it shows
            // the same error text that the manual uses.
            try
            {
                if (language == "pt")
                {
                    Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + @"/XDConServ Metodos de Calculo.pdf");
                }
                else
                {
                    Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + @"/XDConServ Calculation Methods.pdf");
                }
            }
            catch
            {
                string message;
                if (language == "pt")
                {
                    message = "Ocorreu um erro ao tentar abrir o manual do programa";
                }
                else
                {
                    message = "An error has ocurred while trying to open the program manual";
                }
                MessageBox.Show(message, "XD-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menuItemTermos_Click(object sender, EventArgs e)
        {
            // Shows the disclaimer that also opens at startup, as a modal dialog.
            FormDisclaimer FD = new FormDisclaimer();
            FD.ShowDialog();
        }

        // Sobre
        private void menuItemSobre_Click(object sender, EventArgs e)
        {
            FormAbout FSobre = new FormAbout();
            FSobre.ShowDialog();
        }
        #endregion
        #region Dados Gerais

        // Dados dos materiais
        private void btDadMat_Click(object sender, EventArgs e)
        {
            // RefreshMateriais is called before FormMateriais is built from betao, aco and the two
            // class names. If the dialog reports a change, the results panel is hidden, verEfect
            // is cleared and the file is marked changed.
            RefreshMateriais();
            FormMateriais FMat = new FormMateriais(betao, aco, classeBetao, classeAco);
            FMat.ShowDialog();
            if (FMat.Alterado)
            {
                panelELUt.Visible = false;
                verEfect = false;
                alterado = true;
            }
        }

        // Definir Geometria
        private void btDefinirGeom_Click(object sender, EventArgs e)
        {
            // Opens the geometry dialog for the current section type only. On a reported change
            // the section image is redrawn, the results are invalidated and RefreshPerimExposto is
            // called last, after the new geometry is in place.
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                FormRectDados FRectDados = new FormRectDados(dadosRect);
                FRectDados.ShowDialog();
                if (FRectDados.Alterado)
                {
                    RefreshImage();
                    panelELUt.Visible = false;
                    verEfect = false;
                    alterado = true;
                    RefreshPerimExposto();
                }
            }
            else if (tipoDeSeccao == TipoDeSeccao.EmT)
            {
                FormTDados FTDados = new FormTDados(dadosT);
                FTDados.ShowDialog();
                if (FTDados.Alterado)
                {
                    RefreshImage();
                    panelELUt.Visible = false;
                    verEfect = false;
                    alterado = true;
                    RefreshPerimExposto();
                }
            }
        }

        //Dados dos parâmetros
        private void btDefParam_Click(object sender, EventArgs e)
        {
            // ActualizObject runs before esfMalIntrod is tested, so the test reflects the forces
            // as currently typed; FormParam receives the parameter, property, material and force
            // objects and reports any change through Alterado.
            ActualizObject();
            // As for the materials dialog, the dialog starts from the current materials.
            RefreshMateriais();
            if (!esfMalIntrod)
            {
                FormParam FParam = new FormParam(parametros, propInicBetao, propBetaoTc, propBetaoInf, propFend, propDef, betao, aco, esforcos);
                FParam.ShowDialog();
                if (FParam.Alterado)
                {
                    panelELUt.Visible = false;
                    verEfect = false;
                    alterado = true;
                }
            }
            else
            {
                string message;
                if ( language  == "pt")
                {
                    message = "Não inseriu correctamente todos os esforços";
                }
                else
                {
                    message = "You have not correctly inserted all the strength values";
                }
                MessageBox.Show(message, "XD-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region ELUt
        private void butVerif_Click(object sender, EventArgs e)
        {
            // The whole verification lives in VerifELUt; this button only starts it.
            VerifELUt();
        }
        private void btCalcEstSec_Click(object sender, EventArgs e)
        {
            // Opens the section-state details built from registo and verifSec of the last
            // verification; verEfect is not checked here.
            FormEstSec FEstSec = new FormEstSec(registo, solicitacao, tipoDeSeccao, verifSec, betao);
            FEstSec.ShowDialog();
        }

        private void btGrafTens_Click(object sender, EventArgs e)
        {
            // The forces are read again and checked first, so the graph is never built from values
            // that failed that check.
            ActualizObject();

            if (!esfMalIntrod)
            {
                // The characteristic-combination N and M values become the two size arguments of
                // CreateArrayTens. If they are floating-point values, Convert.ToInt32 rounds them
                // to the nearest integer with ties going to the even one (12.5 gives 12, 13.5
                // gives 14).
                int arraySize = Convert.ToInt32(esforcos.NCombCar);
                int arraySize2 = Convert.ToInt32(esforcos.MCombCar);
                if (tipoDeSeccao == TipoDeSeccao.Rect)
                {
                    // The Rect and EmT branches differ only in the geometry object, which is
                    // passed both to CreateArrayTens and to FormGrafTens along with the ArrayTensN
                    // and ArrayTensM it produced.
                    CreateArrayTens Loop = new CreateArrayTens(arraySize, arraySize2, solicitacao, dadosRect, betao, aco, esforcos, parametros, propInicBetao.CoefHomogen);
                    FormGrafTens FGTens = new FormGrafTens(Loop.ArrayTensN, Loop.ArrayTensM, solicitacao, dadosRect, esforcos, tipoDeSeccao);
                    FGTens.ShowDialog();
                }
                else if (tipoDeSeccao == TipoDeSeccao.EmT)
                {
                    CreateArrayTens Loop = new CreateArrayTens(arraySize, arraySize2, solicitacao, dadosT, betao, aco, esforcos, parametros, propInicBetao.CoefHomogen);
                    FormGrafTens FGTens = new FormGrafTens(Loop.ArrayTensN, Loop.ArrayTensM, solicitacao, dadosT, esforcos, tipoDeSeccao);
                    FGTens.ShowDialog();
                }
            }
            else
            {
                string message;
                if ( language  == "pt")
                {
                    message = "Não inseriu correctamente todos os esforços";
                }
                else
                {
                    message = "You have not correctly inserted all the strength values";
                }
                MessageBox.Show(message, "XD-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btMostTens_Click(object sender, EventArgs e)
        {
            // Shows stresses for the current section type using the fields set by the last
            // verification: fissurada, verifTens and registo.
            if (tipoDeSeccao == TipoDeSeccao.Rect)
            {
                FormMostrarTens FMostTens = new FormMostrarTens(tipoDeSeccao, solicitacao, dadosRect, betao, esforcos, fissurada, verifTens, registo);
                FMostTens.ShowDialog();
            }
            else if (tipoDeSeccao == TipoDeSeccao.EmT)
            {
                FormMostrarTens FMostTens = new FormMostrarTens(tipoDeSeccao, solicitacao, dadosT, betao, esforcos, fissurada, verifTens, registo);
                FMostTens.ShowDialog();
            }
        }

        /// <summary>
        /// Like the other result buttons, this opens a dialog on the objects kept from the last
        /// verification rather than recomputing them.
        /// </summary>
        private void btCalcFend_Click(object sender, EventArgs e)
        {
            FormCalcFend FCalcFend = new FormCalcFend(registo, solicitacao, tipoDeSeccao, verifFend);
            FCalcFend.ShowDialog();
        }

        private void btCalcFlecha_Click(object sender, EventArgs e)
        {
            // Only the RegDef part of registo is passed, together with propDef and verifDef.
            FormCalcDef FCalcDef = new FormCalcDef(registo.RegDef, propDef, verifDef);
            FCalcDef.ShowDialog();
        }
        #endregion
        #region Eventos

        //Comboboxes
        private void cmbClasseBetao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Either text counts as the custom entry and sets betao.CaractPerso to true; any other
            // entry sets it to false. classeBetao takes the combo text in both branches.
            if (cmbClasseBetao.Text == "Person..." || cmbClasseBetao.Text == "Custom...")
            {
                classeBetao = cmbClasseBetao.Text;
                betao.CaractPerso = true;
            }
            else
            {
                classeBetao = cmbClasseBetao.Text;
                betao.CaractPerso = false;
            }

            // Every selection change, including one made in code, invalidates the shown results
            // and marks the file changed.
            verEfect = false;
            panelELUt.Visible = false;
            alterado = true;
        }

        private void cmbClasseAco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the concrete combo, applied to classeAco and aco.CaractPerso.
            if (cmbClasseAco.Text == "Person..." || cmbClasseAco.Text == "Custom...")
            {
                classeAco = cmbClasseAco.Text;
                aco.CaractPerso = true;
            }
            else
            {
                classeAco = cmbClasseAco.Text;
                aco.CaractPerso = false;
            }

            verEfect = false;
            panelELUt.Visible = false;
            alterado = true;
        }
        private void cmbGeometria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the texts "Rectangular" and "T" change tipoDeSeccao and the preview, with the
            // white pixels of the resource bitmap made transparent before it is shown. For any
            // other text the type stays as it was, but the image refresh, the perimeter refresh
            // and the invalidation still run.
            if (cmbGeometria.Text == "Rectangular")
            {
                tipoDeSeccao = TipoDeSeccao.Rect;
                Bitmap bRect = Properties.Resources.Rect;
                bRect.MakeTransparent(Color.White);
                pbGeometria.Image = bRect;
            }
            else if (cmbGeometria.Text == "T" )
            {
                tipoDeSeccao = TipoDeSeccao.EmT;
                Bitmap bEmT = Properties.Resources.EmT;
                bEmT.MakeTransparent(Color.White);
                pbGeometria.Image = bEmT;
            }
            RefreshImage();
            RefreshPerimExposto();
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;
        }

        //TextBoxes
        private void tbMCombCar_TextChanged(object sender, EventArgs e)
        {
            // The value is not parsed here. Any edit hides the results, clears verEfect and marks
            // the file changed, and the five other force boxes below follow the same three steps.
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;
        }
        private void tbNCombCar_TextChanged(object sender, EventArgs e)
        {
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;
        }
        private void tbMCombFreq_TextChanged(object sender, EventArgs e)
        {
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;
        }
        private void tbNCombFreq_TextChanged(object sender, EventArgs e)
        {
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;
        }
        private void tbMCombQPerm_TextChanged(object sender, EventArgs e)
        {
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;
        }
        private void tbNCombQPerm_TextChanged(object sender, EventArgs e)
        {
            panelELUt.Visible = false;
            verEfect = false;
            alterado = true;
        }



        #endregion

    }
}

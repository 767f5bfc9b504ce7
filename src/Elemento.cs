/*
 * Holds, as one object, the data describing a beam element: the geometry for both section shapes,
 * the material class strings and objects, the solicitation, the internal forces and the property
 * groups used by the calculations. The public parameterless constructor and a public get/set
 * property for every field give the shape XmlSerializer needs. It creates the object empty, then
 * assigns each public read/write property.
 */
using System.Xml.Serialization;

namespace Programa_ELUt
{
    public class Elemento
    {
        private DadosElem dadosElem;
        private TipoDeSeccao tipoDeSeccao;
        /// <summary>
        /// Both section shapes are stored whatever TipoDeSeccao holds.
        /// </summary>
        private DadosRect dadosRect;
        private DadosT dadosT;
        /// <summary>
        /// The class name is stored separately from the Betao object, and nothing here keeps the
        /// two in step.
        /// </summary>
        private string classeBetao;
        private Betao betao;
        private string classeAco;
        private Aco aco;
        private Parametros parametros;
        private PropInicBetao propInicBetao;
        private PropBetaoT propBetaoTc;
        private PropBetaoInf propBetaoInf;
        private PropFend propFend;
        private PropDef propDef;
        private Solicitacao solicitacao;
        private Esforcos esforcos;

        /// <summary>
        /// Leaves every field at its default so XmlSerializer can create the object and then fill
        /// the properties.
        /// </summary>
        public Elemento() { }

        /// <summary>
        /// Assigns each argument to its field without checks, so null arguments are stored as they
        /// are.
        /// </summary>
        public Elemento(DadosElem dadElemIn, TipoDeSeccao tipoDeSecIn, DadosRect dadRectIn, DadosT dadTIn,
            string concClassIn, Betao betIn, string steelClassIn, Aco acoIn, Solicitacao solicitIn, Esforcos esforcosIn,
            Parametros paramIn, PropInicBetao propInicBetaoIn, PropBetaoT propBetaoTcIn,
            PropBetaoInf propBetaoInfIn, PropFend propFendIn, PropDef propDefIn)
        {
            dadosElem = dadElemIn;
            tipoDeSeccao = tipoDeSecIn;
            dadosRect = dadRectIn;
            dadosT = dadTIn;
            classeBetao = concClassIn;
            betao = betIn;
            classeAco = steelClassIn;
            aco = acoIn;
            solicitacao = solicitIn;
            esforcos = esforcosIn;
            parametros = paramIn;
            propInicBetao = propInicBetaoIn;
            propBetaoTc = propBetaoTcIn;
            propBetaoInf = propBetaoInfIn;
            propFend = propFendIn;
            propDef = propDefIn;
        }

        #region propriedades

        public DadosElem DadosElem
        {
            get { return dadosElem; }
            set { dadosElem = value; }
        }

        public TipoDeSeccao TipoDeSeccao
        {
            get { return tipoDeSeccao; }
            set { tipoDeSeccao = value; }
        }

        public DadosRect DadosRect
        {
            get { return dadosRect; }
            set { dadosRect = value; }
        }

        public DadosT DadosT
        {
            get { return dadosT; }
            set { dadosT = value; }
        }

        public string ClasseBetao
        {
            get { return classeBetao; }
            set { classeBetao = value; }
        }

        public string ClasseAco
        {
            get { return classeAco; }
            set { classeAco = value; }
        }

        public Solicitacao Solicitacao
        {
            get { return solicitacao; }
            set { solicitacao = value; }
        }

        public Esforcos Esforcos
        {
            get { return esforcos; }
            set { esforcos = value; }
        }

        public Betao Betao
        {
            get { return betao; }
            set { betao = value; }
        }

        public Aco Aco
        {
            get { return aco; }
            set { aco = value; }
        }

        public Parametros Parametros
        {
            get { return parametros; }
            set { parametros = value; }
        }

        public PropInicBetao PropInicBetao
        {
            get { return propInicBetao; }
            set { propInicBetao = value; }
        }

        /// <summary>
        /// The property name PropBetaoTc differs from its type PropBetaoT; XmlSerializer uses the
        /// property name as the element name.
        /// </summary>
        public PropBetaoT PropBetaoTc
        {
            get { return propBetaoTc; }
            set { propBetaoTc = value; }
        }

        public PropBetaoInf PropBetaoInf
        {
            get { return propBetaoInf; }
            set { propBetaoInf = value; }
        }

        public PropFend PropFend
        {
            get { return propFend; }
            set { propFend = value; }
        }

        public PropDef PropDef
        {
            get { return propDef; }
            set { propDef = value; }
        }

        #endregion
    }
}

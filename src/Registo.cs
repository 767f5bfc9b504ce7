using System;

namespace Programa_ELUt
{
    /// <summary>
    /// Classe para o Registo
    /// </summary>
    public class Registo
    {
        //Registos para guardar as Strings
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga média temporária no Limite Superior
         /// </summary>
        private String regEstSecCarTI;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga frequente no Limite Superior
        /// </summary>
        private String regEstSecFreqTI;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga quase-permanente no Limite Superior
        /// </summary>
        private String regEstSecQPermTI;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com Contração Imposta
        /// </summary>
        private String regEstSecConstTc;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga média temporária no Limite Inferior
        /// </summary>
        private String regEstSecCarTInf;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga frequente no Limite Inferior
        /// </summary>
        private String regEstSecFreqTInf;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga quase-permanente no Limite Inferior
        /// </summary>
        private String regEstSecQPermTInf;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga média temporária na Limite Superior
        /// </summary>
        private String regTensCarTI;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga frequente na Limite Superior
        /// </summary>
        private String regTensFreqTI;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga quase-permanente na Limite Superior
        /// </summary>
        private String regTensQPermTI;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Tensões Normais com Contração Imposta
        /// </summary>
        private String regTensConstTc;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga média temporária na Limite Inferior
        /// </summary>
        private String regTensCarTInf;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga frequente na Limite Inferior
        /// </summary>
        private String regTensFreqTInf;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga quase-permanente na Limite Inferior
        /// </summary>
        private String regTensQPermTInf;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Flechas com carga média temporária na Limite Superior
        /// </summary>
        private String regFendTI;
        /// <summary>
        /// Registo para o Estado-Limite Último de Serviço de Flechas com carga média temporária na Limite Inferior
        /// </summary>
        private String regFendTInf;
        /// <summary>
        /// Registo para a Deformação da Estrutura
        /// </summary>
        private String regDef;

        /// <summary>
        /// Construtor da Classe Registo
        /// </summary>
        public Registo()
        {
            // Every report starts as an empty string rather than null, so getters return "" until
            // a setter stores something else, and appending to a fresh report yields just the new
            // text.
            regEstSecCarTI = "";
            regEstSecFreqTI = "";
            regEstSecQPermTI = "";
            regEstSecConstTc = "";
            regEstSecCarTInf = "";
            regEstSecFreqTInf = "";
            regEstSecQPermTInf = "";
            regTensCarTI = "";
            regTensFreqTI = "";
            regTensQPermTI = "";
            regTensConstTc = "";
            regTensCarTInf = "";
            regTensFreqTInf = "";
            regTensQPermTInf = "";
            regFendTI = "";
            regFendTInf = "";
            regDef = "";
        }

        /// <summary>
        /// Função para AddText
        /// </summary>
        /// <param name="registo">Registo que contém a String</param>
        /// <param name="newStr">Nova String</param>
        /// <returns>Nova String Retornada</returns>
        public static String AddText(String registo, String newStr)
        {
            // Strings are immutable, so this never changes the caller's report; the result must be
            // assigned back, as in reg.RegDef = Registo.AddText(reg.RegDef, "x"). Each call copies
            // the whole report, so cost grows with report length. A null registo or newStr is
            // treated as empty by string concatenation, so AddText(null, "x") returns "x".
            return registo + newStr;
        }
        /// <summary>
        /// Função para AddNextLineText
        /// </summary>
        /// <param name="registo">Registo que contém a String</param>
        /// <param name="newStr">Nova String</param>
        /// <returns>Nova String Retornada</returns>
        public static String AddNextLineText(String registo, String newStr)
        {
            // The line break goes before newStr, not after, so the report never ends with a
            // trailing break from this call. Example: AddNextLineText("a", "b") gives "a\nb", the
            // same as AddText(AddSpace("a"), "b").
            return registo + "\n" + newStr;
        }
        /// <summary>
        /// Função para AddLinhaDivisória
        /// </summary>
        /// <param name="registo">Registo que contém a String</param>
        /// <returns>Nova String Retornada</returns>
        public static String AddDivision(String registo)
        {
            // The divider starts with its own line break, so it lands on a fresh line after text
            // that has no trailing break. Following AddSpace, it leaves one blank line above the
            // dashes instead.
            return registo + "\n-----------------------------------";
        }
        /// <summary>
        /// Função para AddSpace
        /// </summary>
        /// <param name="registo">Registo que contém a String</param>
        /// <returns>Nova String Retornada</returns>
        public static String AddSpace(String registo)
        {
            // Appends only the break; calling it twice in a row gives one blank line between the
            // surrounding texts.
            return registo + "\n";
        }

        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga média temporária no Limite Superior
        /// </summary>
        public String RegEstSecCarTI
        {
            // The setter stores any value as given, including null, so after an explicit null
            // assignment the getter returns null.
            get { return regEstSecCarTI; }
            set { regEstSecCarTI = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga frequente no Limite Superior
        /// </summary>
        public String RegEstSecFreqTI
        {
            get { return regEstSecFreqTI; }
            set { regEstSecFreqTI = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga quase-permanente no Limite Superior
        /// </summary>
        public String RegEstSecQPermTI
        {
            get { return regEstSecQPermTI; }
            set { regEstSecQPermTI = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com Contração Imposta
        /// </summary>
        public String RegEstSecConstTc
        {
            get { return regEstSecConstTc; }
            set { regEstSecConstTc = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga média temporária no Limite Inferior
        /// </summary>
        public String RegEstSecCarTInf
        {
            get { return regEstSecCarTInf; }
            set { regEstSecCarTInf = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga frequente no Limite Inferior
        /// </summary>
        public String RegEstSecFreqTInf
        {
            get { return regEstSecFreqTInf; }
            set { regEstSecFreqTInf = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Estruturas Secundárias com carga quase-permanente no Limite Inferior
        /// </summary>
        public String RegEstSecQPermTInf
        {
            get { return regEstSecQPermTInf; }
            set { regEstSecQPermTInf = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga média temporária na Limite Superior
        /// </summary>
        public String RegTensCarTI
        {
            // The normal-stress reports mirror the secondary-structure reports one for one, with
            // the same three combinations on each bound plus the imposed-contraction case.
            get { return regTensCarTI; }
            set { regTensCarTI = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga frequente na Limite Superior
        /// </summary>
        public String RegTensFreqTI
        {
            get { return regTensFreqTI; }
            set { regTensFreqTI = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga quase-permanente na Limite Superior
        /// </summary>
        public String RegTensQPermTI
        {
            get { return regTensQPermTI; }
            set { regTensQPermTI = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Tensões Normais com Contração Imposta
        /// </summary>
        public String RegTensConstTc
        {
            get { return regTensConstTc; }
            set { regTensConstTc = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga média temporária na Limite Inferior
        /// </summary>
        public String RegTensCarTInf
        {
            get { return regTensCarTInf; }
            set { regTensCarTInf = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga frequente na Limite Inferior
        /// </summary>
        public String RegTensFreqTInf
        {
            get { return regTensFreqTInf; }
            set { regTensFreqTInf = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Tensões Normais com carga quase-permanente na Limite Inferior
        /// </summary>
        public String RegTensQPermTInf
        {
            get { return regTensQPermTInf; }
            set { regTensQPermTInf = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Flechas com carga média temporária na Limite Superior
        /// </summary>
        public String RegFendTI
        {
            // Only two cracking reports exist, one for each bound, both for the mean temporary
            // load; no frequent or quasi-permanent variant is kept here.
            get { return regFendTI; }
            set { regFendTI = value; }
        }
        /// <summary>
        /// Get e Set do Registo para o Estado-Limite Último de Serviço de Flechas com carga média temporária na Limite Inferior
        /// </summary>
        public String RegFendTInf
        {
            get { return regFendTInf; }
            set { regFendTInf = value; }
        }
        /// <summary>
        /// Get e Set do Registo para a Deformação da Estrutura
        /// </summary>
        public String RegDef
        {
            // The deformation report is a single string not split by load combination or bound.
            get { return regDef; }
            set { regDef = value; }
        }
    }

    class ClasseLixo
    {
        public ClasseLixo()
        {
        }
    }
}

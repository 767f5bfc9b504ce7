/*
 * Declares an empty section-data type with only a parameterless constructor.
 */
namespace Programa_ELUt
{
    public class DadosSeccao
    {
        ////Construtores
        public DadosSeccao()
        { }
    
    }

}

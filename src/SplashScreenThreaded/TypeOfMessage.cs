namespace SplashScreenThreaded
{
    /// <summary>
    /// O tipo de mensagem de estado mostrada no ecrã inicial; define a cor do texto.
    /// </summary>
    public enum TypeOfMessage
    {
        Error,
        Warning,
        Success
    }
}

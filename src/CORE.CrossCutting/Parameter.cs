namespace CORE.CrossCutting
{
    /// <summary>
    /// Parâmetros do sistema
    /// </summary>
    public static class Parameter
    {
        /// <summary>
        /// Quantidade de dias antes do fim do período de experiência em que o aviso é exibido
        /// </summary>
        public const int QtdDiaAvisoPrazoExperiencia = 5;
    }
}

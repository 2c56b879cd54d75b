namespace Core.Security
{
    public static class BaseSecurity
    {
        /// <summary>
        /// Endereço físico (MAC) do equipamento licenciado
        /// </summary>
        public const string MacAddress = "00-1B-21-3A-4F-7C";
    }
}

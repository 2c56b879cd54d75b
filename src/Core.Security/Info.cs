using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Core.Security
{
    public static class Info
    {
        /// <summary>
        /// Descrição: Retorna os endereços físicos (MAC) das placas de rede do equipamento, no formato 98-83-89-EF-93-9E.
        /// </summary>
        public static List<string> GetEnderecosFisicos()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Select(x => string.Join("-", x.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))))
                .Where(x => x != "")
                .ToList();
        }
    }
}

// Framework: the local cache of reference data read once per session (the scales).
using System.Collections.Generic;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public static partial class CacheLocal
    {
        private static List<BalancaProxy> balancas;

        public static List<BalancaProxy> Balancas => balancas ??= Estoques2.ListaBalancas(Login.SessionId);
    }
}

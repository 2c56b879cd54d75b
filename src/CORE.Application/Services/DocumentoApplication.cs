/*
 * Documento application service: it keeps the injected domain service in a read-only field and
 * exposes no operations.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class DocumentoApplication : IDocumentoApplication
    {
        private readonly IDocumentoService _service;

        public DocumentoApplication(IDocumentoService service)
        {
            this._service = service;
        }
    }
}

/*
 * Documento domain service: it keeps the injected repository in a read-only field and exposes no
 * operations.
 */
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class DocumentoService : IDocumentoService
    {
        private readonly IDocumentoRepository _repository;

        public DocumentoService(IDocumentoRepository repository)
        {
            this._repository = repository;
        }
    }
}

/*
 * Documento repository: it keeps the given DBCore in a read-only field and runs no queries.
 */
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Infrastructure.Repositories
{
    public class DocumentoRepository : IDocumentoRepository
    {
        private readonly DBCore _db;

        public DocumentoRepository(DBCore db)
        {
            this._db = db;
        }
    }
}

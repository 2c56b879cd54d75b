/*
 * Repository contract for Documento; it declares no members.
 */
namespace CORE.Domain.Interfaces.Repositories
{
    public interface IDocumentoRepository
    {
    }
}

/*
 * Application contract for Documento; it declares no members.
 */
namespace CORE.Application.Interfaces
{
    public interface IDocumentoApplication
    {
    }
}

/*
 * Form repository on DBCore; RepositoryBase supplies all its reads.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Infrastructure.Repositories
{
    public class FormRepository : RepositoryBase<Form>, IFormRepository
    {
        public FormRepository(DBCore db) : base(db)
        {
        }
    }
}

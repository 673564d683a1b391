/*
 * Migrates orders from the legacy database into the current one: Required reports whether
 * migration is pending, and Update maps each legacy order through an OrderMapper, then deletes the
 * legacy database file.
 */
using System;
using System.Threading.Tasks;
using Shared.Mapping.DatabaseMapperObjects;
using Xamarin.Forms;

namespace Shared.Mapping
{
    public class DatabaseUpdateMapper
    {
        private string newDatabase {
            get
            {
                return FileSystem.Path + "/bellabex.db";
            }
        }

        private string oldDatabase
        {
            get
            {
                return FileSystem.Path + "/mobiair.db";
            }
        }

        public bool Required {
            get
            {
                // If the new file exists, no migration is needed, even when the old file is still
                // present.
                if (FileSystem.FileExists(newDatabase))
                {
                    return false;
                }
                if (FileSystem.FileExists(oldDatabase)) {
                    return true;
                }
                return false;
            }
        }

        public static long MaximumOrderId = -1;
        public static long MaximumItemId = -1;

        private ServiceInterfaces.IFileSystem
        FileSystem = DependencyService.Get<ServiceInterfaces.IFileSystem>();

        public DatabaseUpdateMapper()
        {
        }


        public async Task Update()
        {
            var OldDatabase = Legacy.Data.Database.Instance;
            var NewDatabase = Shared.Data.Database.Instance;
            var Orders = OldDatabase.GetOrders();

            // Each order is awaited before the next starts, so orders are mapped one at a time.
            foreach (var Order in Orders)
            {
                var OrderMapper = new OrderMapper(Order);
                await OrderMapper.Map();
            }

            // The old file is deleted only after every mapping finishes, so Required then returns
            // false; if a mapping throws, the file stays.
            FileSystem.Delete(oldDatabase);
        }
    }
}

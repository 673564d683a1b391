/*
 * Converts the legacy user into the setup User: the supplier code is copied and each legacy
 * property becomes a new UserProperty appended in source order.
 */
namespace Shared.Mapping.SettingMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Setup.Config;

    public class UserMapper
    {
        #region Properties

        Legacy.User original;

        #endregion

        #region Constructors

        public UserMapper(Legacy.User original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        public App.User Map()
        {
            App.User target = new App.User();

            target.SupplierCode = original.SupplierCode;

            foreach (Legacy.UserProperty property in original.Properties)
            {
                // Each copy carries Description, Hide, Key and Value; duplicate keys are kept as
                // separate entries, since nothing here checks them.
                App.UserProperty mapping = new App.UserProperty();

                mapping.Description = property.Description;
                mapping.Hide = property.Hide;
                mapping.Key = property.Key;
                mapping.Value = property.Value;

                target.Properties.Add(mapping);
            }

            return target;
        }

        #endregion
    }
}

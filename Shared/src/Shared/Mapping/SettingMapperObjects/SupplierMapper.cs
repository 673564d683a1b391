/*
 * Maps the legacy supplier configuration to the setup Supplier by copying only its ServiceUrl;
 * SettingsUpdateMapper stores the result as the current supplier setting.
 */
namespace Shared.Mapping.SettingMapperObjects
{
    using App = Shared.Setup.Config;
    using Legacy = Shared.Legacy.Objects;

    public class SupplierMapper
    {
        #region Properties

        Legacy.SupplierConfiguration original;

        #endregion

        #region Constructors

        public SupplierMapper(Legacy.SupplierConfiguration original)
        {
            this.original = original;
        }

        #endregion

        #region Methods

        public App.Supplier Map()
        {
            // Any other Supplier member keeps whatever a new Supplier has.
            App.Supplier target = new App.Supplier();

            target.ServiceUrl = original.ServiceUrl;

            return target;
        }

        #endregion
    }
}

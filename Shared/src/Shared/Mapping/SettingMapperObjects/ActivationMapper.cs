/*
 * Builds a user configuration from a legacy activation configuration by walking its four lists:
 * assets, user info, parameters and help. Each entry becomes the matching Properties object and is
 * appended to the target's list of the same kind. Entries keep their source order and duplicates
 * are kept, while an empty source list adds nothing. SettingsUpdateMapper uses the result as the
 * new Configuration setting.
 */
using System;
using Properties = Shared.Setup.Config.Properties;

namespace Shared.Mapping.SettingMapperObjects
{
    using Legacy = Shared.Legacy.Objects;
    using App = Shared.Setup.Config;

    public class ActivationMapper
    {
        #region Properties

        Legacy.ActivateConfiguration original;

        #endregion

        #region Constructors

        public ActivationMapper(Legacy.ActivateConfiguration original)
                {
            this.original = original;
                }

        #endregion

        #region Methods

        public App.UserConfiguration Map()
        {
            App.UserConfiguration target = new App.UserConfiguration();

            foreach (Legacy.ActivateAsset asset in original.Assets)
            {
                // Assets are the only entries carrying more than a key and value: type, file name
                // and local path are copied too.
                Properties.Asset mapping = new Properties.Asset
                {
                    Type = asset.Type,
                    Key = asset.Key,
                    Value = asset.Value,
                    FileName = asset.FileName,
                    LocalPath = asset.LocalPath
                };

                target.Assets.Add(mapping);
            }

            foreach (Legacy.ActivateUserInfo info in original.UserInfo)
            {
                Properties.Info mapping = new Properties.Info()
                {
                    Key = info.Key,
                    Value = info.Value
                };

                target.UserInfo.Add(mapping);
            }

            foreach (Legacy.ActivateParameter parameter in original.Parameters)
            {
                Properties.Parameter mapping = new Properties.Parameter
                {
                    Key = parameter.Key,
                    Value = parameter.Value
                };

                target.Parameters.Add(mapping);
            }

            foreach (Legacy.ActivateHelp help in original.Help)
            {
                // Help entries have no key; only text and link are carried over.
                Properties.Help mapping = new Properties.Help
                {
                    Text = help.Text,
                    Link = help.Link
                };

                target.Help.Add(mapping);
            }

            return target;
        }

        #endregion
    }
}

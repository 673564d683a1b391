/*
 * Declares a callback that passes hot buttons together with item browse parameters.
 */
using System.Collections.Generic;
using Shared.WebApi.Objects;

namespace Shared.ViewModels.Items
{
    public delegate void OnAddHotButtonsHandler(List<HotButton> hotButtons, ItemBrowseParameters parameters);
}

/*
 * Declares callbacks that carry an applied item browse filter or sort.
 */
using Shared.WebApi.Objects;

namespace Shared.ViewPopups.Filtering
{
    public delegate void OnBrowseFilterAppliedHandler(ItemBrowseFilter filter);
    public delegate void OnBrowseSortAppliedHandler(ItemBrowseSort sort);
}

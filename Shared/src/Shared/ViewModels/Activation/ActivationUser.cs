using System.Windows.Input;
using IxvoNix.DTO.Responses;

namespace Shared.ViewModels.Activation
{
    /// <summary>
    /// A row of the activation screen: an id the service accepted, its answer and the command
    /// that deletes the row.
    /// </summary>
    public class ActivationUser
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public ActivateResponseRev Response { get; set; }
        public ICommand DeleteRowCommand { get; set; }
    }
}

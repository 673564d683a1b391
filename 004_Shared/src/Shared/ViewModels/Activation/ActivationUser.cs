using IxvoNix.DTO.Responses;

namespace Shared.ViewModels.Activation
{
    /// <summary>
    /// A row of the activation screen: an id the service accepted and its answer.
    /// </summary>
    public class ActivationUser
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public ActivateResponseRev Response { get; set; }
    }
}

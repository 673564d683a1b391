/*
 * Describes a legacy entry record with an ID, a type name, sent, deleted and completion flags,
 * missing-requirement state, and attached order alerts.
 */
using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Legacy.Interfaces
{
    public interface IEntryType
    {
        long ID { get; set; }
        string TypeOfEntry { get; }
        bool MissingRequirements { get; }
        bool Sent { get; }
        bool Deleted { get; }
        bool CreationCompleted { get; set; }
        List<OrderAlert> OrderAlerts { get; set; }
    }
}

/*
 * Public aimer viewfinder that forwards each color get and set to an implementation object, either
 * passed in directly or made by the static Factory from this instance.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    public class AimerViewfinder : IViewfinder
    {
        private readonly AimerViewfinderAbstract implementation;

        internal AimerViewfinder(AimerViewfinderAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation);
        }

        public AimerViewfinder()
        {
            implementation = Factory.Create(this);
        }

        /// <summary>
        /// Throws the exception built by ArgumentValidation.NotImplementedInReferenceAssembly
        /// whenever the implementation is null, so every member fails in that case.
        /// </summary>
        internal AimerViewfinderAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Settable, so installing another factory changes what later constructors create and what
        /// IsSupported reports.
        /// </summary>
        internal static AimerViewfinderFactory Factory { get; set; } = new AimerViewfinderFactory();

        public static bool IsSupported => Factory.IsSupported;

        public Color FrameColor
        {
            get => Current.FrameColor;
            set => Current.FrameColor = value;
        }

        public Color DotColor
        {
            get => Current.DotColor;
            set => Current.DotColor = value;
        }
    }
}

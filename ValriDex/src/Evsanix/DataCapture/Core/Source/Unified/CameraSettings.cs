using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// Data model representing a specific configuration for a <see cref="Camera" />.
    /// </summary>
    /// <remarks>
    /// Each property is initialized to a default value.
    /// </remarks>
    public class CameraSettings
    {
        /// <summary>
        /// Either created by the factory or wrapped around an existing native settings object
        /// through the internal constructor.
        /// </summary>
        internal CameraSettingsAbstract implementation;

        /// <summary>
        /// Wraps an implementation that already exists, and so bypasses the factory.
        /// </summary>
        internal CameraSettings(CameraSettingsAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation);
        }

        /// <summary>
        /// Check if the API is supported on the device.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraSettings" /> class.
        /// </summary>
        public CameraSettings()
        {
            // Unlike Camera, this constructor does not check IsSupported, so an unsupported
            // platform is only noticed on first access through Current.
            implementation = Factory.Create(this);
        }
        
        /// <summary>
        ///  Available preferred resolutions.
        /// </summary>
        public VideoResolution PreferredResolution
        {
            get => Current.PreferredResolution;
            set => Current.PreferredResolution = value;
        }
        
        /// <summary>
        /// Sets a zoom factor value for this <see cref="Camera" />.
        /// </summary>
        public float ZoomFactor
        {
            get => Current.ZoomFactor;
            set => Current.ZoomFactor = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether smooth auto focus should be preferred over quick auto focus.
        /// </summary>
        public bool ShouldPreferSmoothAutoFocus
        {
            get => Current.ShouldPreferSmoothAutoFocus;
            set => Current.ShouldPreferSmoothAutoFocus = value;
        }

        /// <summary>
        /// Sets the focus range. If set will make sure that the autofocus will not focus on objects outside of the
        /// given range.
        /// </summary>
        public FocusRange FocusRange
        {
            // The platform implementation always reports Full and ignores assignments, so this
            // setting has no effect there.
            get => Current.FocusRange;
            set => Current.FocusRange = value;
        }

        /// <summary>
        /// Sets the focus gesture strategy.
        /// </summary>
        public FocusGestureStrategy FocusGestureStrategy
        {
            get => Current.FocusGestureStrategy;
            set => Current.FocusGestureStrategy = value;
        }

        /// <summary>
        /// Sets zoom factor of zoom to use when tapping to focus or holding to zoom.
        /// </summary>
        public float ZoomGestureZoomFactor
        {
            get => Current.ZoomGestureZoomFactor;
            set => Current.ZoomGestureZoomFactor = value;
        }

        /// <summary>
        /// Convenience method for setting a property with a <see cref="System.String"/> name and a
        /// <see cref="System.Object"/> value.
        /// </summary>
        /// <param name="name"> A <see cref="System.String"/> specifying the name of the property to set. </param>
        /// <param name="value"> A <see cref="System.Object"/> specifying the value to assign. </param>
        public void SetProperty(string name, object value)
        {
            // Only the name is null-checked; a null value is passed on unchanged.
            Current.SetProperty(ArgumentValidation.RequireNotNull(name), value);
        }

        /// <summary>
        /// Convenience method for reading a property by its <see cref="System.String"/> name.
        /// </summary>
        /// <param name="name"> A <see cref="System.String"/> specifying the name of the property. </param>
        /// <returns> A <see cref="System.Object"/> specifying the value of the property. </returns>
        public object GetProperty(string name)
        {
            return Current.GetProperty(ArgumentValidation.RequireNotNull(name));
        }

        /// <summary>
        /// Convenience method for reading a typed property by its <see cref="System.String"/> name.
        /// </summary>
        /// <param name="name"> A <see cref="System.String"/> specifying the name of the property. </param>
        /// <typeparam name="T"> A type specifying the type of the property. </typeparam>
        /// <returns> The value of the property. </returns>
        public T GetProperty<T>(string name)
        {
            return Current.GetProperty<T>(ArgumentValidation.RequireNotNull(name));
        }

        /// <summary>
        /// Convenience method for trying to read a typed property by its <see cref="System.String"/> name.
        /// </summary>
        /// <param name="name"> A <see cref="System.String"/> specifying the name of the property. </param>
        /// <param name="result"> The value of the property if it could be found. </param>
        /// <typeparam name="T"> A type specifying the type of the property. </typeparam>
        /// <returns> <see langword="true" /> if the property was found and the value has been assigned to
        /// <paramref name="result"/>, and <see langword="false"/> if was not. </returns>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // result is assigned by the implementation even when the lookup fails, as an out
            // parameter requires.
            return Current.TryGetProperty(ArgumentValidation.RequireNotNull(name), out result);
        }

        /// <summary>
        /// Throws when no implementation exists instead of returning defaults.
        /// </summary>
        internal CameraSettingsAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Public and settable, so any caller can replace the factory used by later instances.
        /// </summary>
        public static CameraSettingsFactory Factory { get; set; } = new CameraSettingsFactory();
    }
}

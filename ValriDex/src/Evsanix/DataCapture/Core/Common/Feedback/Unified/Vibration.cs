/*
 * Public vibration handle that delegates to a VibrationAbstract from VibrationFactory. Outside
 * this assembly it can only be obtained through DefaultVibration, since every constructor is
 * internal.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified
{
    public class Vibration
    {
        private readonly VibrationAbstract implementation;

        /// <summary>
        /// Created lazily with VibrationAbstract.Type.Default. PublicationOnly keeps the first
        /// instance published when threads race.
        /// </summary>
        private static readonly Lazy<Vibration> defaultVibration =
            new Lazy<Vibration>(() => new Vibration(VibrationAbstract.Type.Default), LazyThreadSafetyMode.PublicationOnly);

        public static bool IsSupported => VibrationFactory.IsSupported;

        public static Vibration DefaultVibration
        {
            get
            {
                // Checked on each read, even after the lazy instance exists.
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return defaultVibration.Value;
            }
        }

        internal Vibration(VibrationAbstract.Type type)
        {
            implementation = VibrationFactory.Create(this, type);
        }

        internal Vibration(VibrationAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// Throws rather than return a null implementation.
        /// </summary>
        internal VibrationAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}

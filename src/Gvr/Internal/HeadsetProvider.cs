using UnityEngine;

namespace Gvr.Internal
{
    /// <summary>
    /// Interface for the methods that headset providers must implement.
    /// </summary>
    internal interface IHeadsetProvider
    {
        /// <summary>
        /// Gets whether positional tracking is supported.
        /// </summary>
        /// <value>True if positional tracking is supported, false otherwise.</value>
        bool SupportsPositionalTracking { get; }

        /// <summary>
        /// Given a <paramref name="outState"/>, fills it in with the latest headset state,
        /// for example whether the device has been recentered.
        /// </summary>
        /// <param name="outState">The object to fill with the latest headset state.</param>
        void PollEventState(ref HeadsetState outState);

        /// <summary>
        /// Gets the current tracking floor height, in meters relative to the device origin.
        /// </summary>
        /// <param name="floorHeight">The variable to fill in with floor height value.</param>
        /// <returns>True if the floor height was successfully stored in
        /// <paramref name="floorHeight"/>. If floor height is not available, returns False
        /// and <paramref name="floorHeight"/> will not be modified.</returns>
        bool TryGetFloorHeight(ref float floorHeight);

        /// <summary>
        /// Gets the head tracking recenter transform.
        /// </summary>
        /// <param name="position">Variable to fill in with recenter position.</param>
        /// <param name="rotation">Variable to fill in with recenter rotation.</param>
        /// <returns>True if both recenter position and rotation were queried succesfully,
        /// False otherwise.</returns>
        bool TryGetRecenterTransform(ref Vector3 position, ref Quaternion rotation);

        /// <summary>
        /// Gets the current safety bounding region type.
        /// </summary>
        /// <param name="safetyType">Variable to fill in with the safety region type.</param>
        /// <returns>True if the safety region type was obtained successfully, false otherwise.</returns>
        bool TryGetSafetyRegionType(ref GvrSafetyRegionType safetyType);

        /// <summary>
        /// Gets the current tracking safety cylinder's inner radius.
        /// </summary>
        /// <param name="innerRadius">Variable to fill in with safety radius.</param>
        /// <returns>True if the received radius is valid and no device error occured.</returns>
        bool TryGetSafetyCylinderInnerRadius(ref float innerRadius);

        /// <summary>
        /// Gets the current tracking safety cylinder's outer radius.
        /// </summary>
        /// <param name="outerRadius">Variable to fill in with safety radius.</param>
        /// <returns>True if the received radius is valid and no device error occured.</returns>
        bool TryGetSafetyCylinderOuterRadius(ref float outerRadius);
    }

    /// <summary>
    /// The member names mirror the native naming style rather than C# conventions. The explicit
    /// value 3 must stay as it is, because it identifies the feature when checking for 6DOF
    /// support. Renumbering it would make the check ask about a different feature.
    /// </summary>
    internal enum gvr_feature
    {
        /// When supported, enables use of 6DOF head tracking.
        HeadPose6dof = 3
    }

    /// <summary>
    /// Each value picks which headset property is read, and the Try methods above fill in these
    /// same quantities. The numbers are explicit and run 1 to 5. Keep them fixed, because changing
    /// one would read a different property into the wrong variable.
    /// </summary>
    internal enum gvr_property_type
    {
        /// A float32 in meters relative to the tracking space location of the device.
        TrackingFloorHeight = 1,

        /// The recenter transform applied to head pose.
        RecenterTransform = 2,

        /// The safety region type.
        SafetyRegion = 3,

        /// The inner radius of the safety cylinder.
        SafetyCylinderInnerRadius = 4,

        /// The outer radius of the safety cylinder.
        SafetyCylinderOuterRadius = 5
    }

    /// <summary>
    /// Only None, equal to 0, is defined, matching GvrRecenterFlags. Keep the two enums in step if
    /// a flag is ever added to either one.
    /// </summary>
    internal enum gvr_recenter_flags
    {
        None = 0
    }
}

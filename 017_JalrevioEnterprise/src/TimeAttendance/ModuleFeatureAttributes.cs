using System;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>Licensed program modules an action belongs to.</summary>
    public enum LogicalModule
    {
        IDTATA32
    }

    /// <summary>Product features an action is part of.</summary>
    public enum Feature
    {
        Standard,
        Extensibility
    }

    /// <summary>Marks an action method with the module it belongs to.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ModuleAttribute : Attribute
    {
        public ModuleAttribute(LogicalModule module)
        {
            Module = module;
        }

        public LogicalModule Module { get; private set; }
    }

    /// <summary>Marks an action method with the features it is part of.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class FeatureAttribute : Attribute
    {
        public FeatureAttribute(params Feature[] features)
        {
            Features = features;
        }

        public Feature[] Features { get; private set; }
    }
}

// Stand-in for Rewired (input library): the Rewired.Dev attributes that tag action and player id constants.
using System;

namespace Rewired.Dev
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ActionIdFieldInfoAttribute : Attribute
    {
        public string categoryName { get; set; }
        public string friendlyName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PlayerIdFieldInfoAttribute : Attribute
    {
        public string friendlyName { get; set; }
    }
}

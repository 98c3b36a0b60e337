using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.7.0")]
    public class AppEventsInput
        : Dorbeza.CosmosV2.State.IAppEventsInputInfo
        , System.IEquatable<Dorbeza.CosmosV2.AppEventsInput>
    {
        private System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.NativeAppEventInput?>? _value_native_App_Events;
        private bool _set_native_App_Events;
        private System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.WebEventInput?>? _value_web_Events;
        private bool _set_web_Events;

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.CosmosV2.AppEventsInput)obj);
        }

        public virtual bool Equals(global::Dorbeza.CosmosV2.AppEventsInput? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }
            return
                StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Native_app_events, other.Native_app_events)
                && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Web_events, other.Web_events);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                if (Native_app_events != null)
                {
                    foreach (var current0 in Native_app_events)
                    {
                        if (current0 != null)
                        {
                            hashCode ^= 397 * current0.GetHashCode();
                        }
                    }
                }

                if (Web_events != null)
                {
                    foreach (var current1 in Web_events)
                    {
                        if (current1 != null)
                        {
                            hashCode ^= 397 * current1.GetHashCode();
                        }
                    }
                }

                return hashCode;
            }
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.NativeAppEventInput?>? Native_app_events
        {
            get
            {
                return _value_native_App_Events;
            }
            set
            {
                _set_native_App_Events = true;
                _value_native_App_Events = value;
            }
        }

        bool global::Dorbeza.CosmosV2.State.IAppEventsInputInfo.IsNative_app_eventsSet => _set_native_App_Events;
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.WebEventInput?>? Web_events
        {
            get
            {
                return _value_web_Events;
            }
            set
            {
                _set_web_Events = true;
                _value_web_Events = value;
            }
        }

        bool global::Dorbeza.CosmosV2.State.IAppEventsInputInfo.IsWeb_eventsSet => _set_web_Events;
    }
}

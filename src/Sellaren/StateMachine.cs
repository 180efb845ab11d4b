/*
 * Uses reflection to bind parameterless instance methods named after each enum value into a
 * dictionary of delegates. InitializeStates must run first, or no state method is ever called.
 * Setting currentState calls the old state's exit method and then the new state's enter method;
 * SMUpdate, called by a subclass, calls the current state's update method. Any state method that
 * does not exist is skipped, because the lookup finds nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Sellaren
{
    /// <summary>
    /// A state machine over an enum: each state may have methods named &lt;State&gt;_EnterState,
    /// &lt;State&gt;_Update and &lt;State&gt;_ExitState, which changing currentState and SMUpdate call.
    /// </summary>
    public class StateMachine : BaseObject
    {
        /// <summary>
        /// A state of any enum, comparable with the enum's values.
        /// </summary>
        public struct State
        {
            private readonly Enum m_value;

            private State(Enum value)
            {
                m_value = value;
            }

            /// <summary>
            /// Boxes any enum value, so states from different enums fit in one field.
            /// </summary>
            public static implicit operator State(Enum value)
            {
                return new State(value);
            }

            public static bool operator ==(State a, State b)
            {
                // object.Equals compares the type and the value, so values with the same number
                // from different enums are different states. Two default States, whose values are
                // null, are equal.
                return Equals(a.m_value, b.m_value);
            }

            public static bool operator !=(State a, State b)
            {
                return !(a == b);
            }

            public override bool Equals(object obj)
            {
                return obj is State other && this == other;
            }

            public override int GetHashCode()
            {
                return m_value != null ? m_value.GetHashCode() : 0;
            }

            public override string ToString()
            {
                return m_value != null ? m_value.ToString() : string.Empty;
            }
        }

        private readonly Dictionary<string, Action> m_stateMethods = new Dictionary<string, Action>();
        private State m_currentState;

        protected void InitializeStates<TEnum>() where TEnum : struct, Enum
        {
            m_stateMethods.Clear();
            foreach (string state in Enum.GetNames(typeof(TEnum)))
            {
                AddStateMethod(state + "_EnterState");
                AddStateMethod(state + "_Update");
                AddStateMethod(state + "_ExitState");
            }
        }

        private void AddStateMethod(string name)
        {
            // Type.EmptyTypes matches only the overload with no parameters. GetType() gives the
            // runtime type, so that class's private methods are found too.
            MethodInfo method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
                m_stateMethods[name] = (Action)Delegate.CreateDelegate(typeof(Action), this, method);
        }

        /// <summary>
        /// Setting it runs the old state's exit, then the new state's enter.
        /// </summary>
        public State currentState
        {
            get => m_currentState;
            set
            {
                // Before the first assignment the value is null and ToString gives an empty
                // string, so the name is "_ExitState", which matches no method. Assigning the
                // current state again still runs its exit and then its enter.
                Call(m_currentState + "_ExitState");
                m_currentState = value;
                Call(m_currentState + "_EnterState");
            }
        }

        protected void SMUpdate()
        {
            Call(m_currentState + "_Update");
        }

        private void Call(string name)
        {
            if (m_stateMethods.TryGetValue(name, out Action method))
                method();
        }
    }
}

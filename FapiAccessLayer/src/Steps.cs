/*
 * Stores a fixed set of steps for lookup by ID, through an array indexed by ID, and by name,
 * through a dictionary. An unknown step is returned for IDs that have no step. The untyped base
 * lets callers that lack the step type, such as parameter accessors, resolve IDs.
 */
namespace FapiAccessLayer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public abstract class Steps
    {
        public abstract Step GetUntypedStepByID(int id);

        public abstract IReadOnlyList<Step> AllStepsUntyped { get; }

        public abstract Step UnknownStep { get; }
    }

    public class Steps<T> : Steps where T : Step
    {
        public IReadOnlyList<T> AllSteps { get; }

        public override IReadOnlyList<Step> AllStepsUntyped => AllSteps;

        public override Step UnknownStep => _unknownStep;

        private readonly T _unknownStep;
        private T[] _stepsByID;
        private Dictionary<string, T> _stepsByName;

        public Steps(T unknownStep, params T[] steps)
        {
            if (steps == null || steps.Length == 0)
            {
                throw new ArgumentException(nameof(steps));
            }

            _unknownStep = unknownStep;
            InitStepsByID(steps);
            InitStepsByName(steps);

            // AllSteps is the ID-indexed array only when its length equals the step count. IDs 0
            // and 1 give length 2, so the array is used; IDs 0 and 5 give length 6 with gaps, so
            // the given order is kept.
            AllSteps = _stepsByID.Length == steps.Length ? _stepsByID : steps;
        }

        private void InitStepsByID(ICollection<T> steps)
        {
            int maxId = steps.Max(step => step.ID);
            // IDs index the array directly, so they must be non-negative; a later step with a
            // duplicate ID replaces the earlier one.
            _stepsByID = new T[maxId + 1];
            foreach (T step in steps)
            {
                _stepsByID[step.ID] = step;
            }
        }

        private void InitStepsByName(IEnumerable<T> steps)
        {
            _stepsByName = new Dictionary<string, T>();
            foreach (T step in steps)
            {
                _stepsByName[step.Name] = step;
            }
        }

        public override Step GetUntypedStepByID(int id)
        {
            return GetStepByID(id);
        }

        public T GetStepByID(int id)
        {
            // Out-of-range IDs and gaps yield the unknown step, which may itself be null.
            return (id < 0 || id >= _stepsByID.Length ? null : _stepsByID[id]) ?? _unknownStep;
        }

        public T GetStepByName(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (_stepsByName.TryGetValue(name, out var step))
            {
                return step;
            }

            throw new InvalidOperationException("No " + typeof(T).Name + " with name " + name + " existing.");
        }
    }
}

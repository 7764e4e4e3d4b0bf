/*
 * Migrates a set of FAPI input values from one service configuration to another. A target input
 * set is first filled with the defaults read from the target service definitions. Each source
 * value is then copied onto its counterpart when source and target definitions are compatible, and
 * custom rules finally get a chance to adjust the result. Services are matched by the same service
 * ID, while inputs, steps and vector elements are matched by name or label rather than numeric ID.
 * Each compatibility check yields an action that writes into a target value object already held by
 * the target set. Any input that cannot be matched or converted keeps its default, and the reason
 * goes to the optional logger.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using ParStore.Contracts;

#endregion

// ReSharper disable BitwiseOperatorOnEnumWithoutFlags
// ReSharper disable AssignNullToNotNullAttribute

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
    /// <summary>
    /// Implements IFapiInputMigration. It holds only the injected factory, rules and logger, so
    /// Migrate keeps all per-run state in locals and parameters.
    /// </summary>
    internal class FapiInputMigration : IFapiInputMigration
    {
        /// <summary>
        /// Rules run in list order after the built-in migration. The list must not be null, since
        /// ApplyCustomRules enumerates it without a check.
        /// </summary>
        private readonly IList<ICustomRule> _customRules;
        /// <summary>
        /// Factory handed unchanged to each ParStoreAccessor built in Migrate.
        /// </summary>
        private readonly Func<ParStore.Contracts.ParStoreClientServiceAccess> _getParStoreFittingAccess;
        /// <summary>
        /// May be null: every log call goes through ?. and passes a lambda, so no message text is
        /// built when there is no logger.
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// Stores the dependencies as given, without null checks.
        /// </summary>
        public FapiInputMigration(Func<ParStore.Contracts.ParStoreClientServiceAccess> getParStoreFittingAccess,
            IList<ICustomRule> customRules, ILogger logger)
        {
            _getParStoreFittingAccess = getParStoreFittingAccess;
            _customRules = customRules;
            _logger = logger;
        }

        /// <summary>
        /// Fallback returned wherever a value cannot be migrated; applying it only logs the value
        /// being left in place. As an expression-bodied property, each access builds a new
        /// delegate.
        /// </summary>
        private Action<AbstractFapiParameterValue> _doNothingAction
                                                       =>
                                                           par =>
                                                           _logger?.Log(LogLevel.Info,
                                                                        () => $"Keeping default value: {par}");

        /// <summary>
        /// The steps must run in this order: defaults create every target entry, migration
        /// overwrites values inside those entries, and custom rules then see the combined result.
        /// numberOfActivePrograms sets how many program slots each program-dependent client input
        /// gets in the target.
        /// </summary>
        public FapiInputConfiguration Migrate(FapiServiceConfiguration sourceServiceConfig,
                                              FapiInputConfiguration sourceInputs,
                                              FapiServiceConfiguration targetServiceConfig,
                                              int numberOfActivePrograms)
        {
            _logger?.Log(LogLevel.Info, () => "Creating ParStoreAccessor for source service configuration.");
            // Both accessors use the same ParStore factory and differ only in the service
            // configuration they are given.
            var sourceServices = new ParStoreAccessor(sourceServiceConfig, _getParStoreFittingAccess, _logger);

            _logger?.Log(LogLevel.Info, () => "Creating ParStoreAccessor for target service configuration.");
            var targetServices = new ParStoreAccessor(targetServiceConfig, _getParStoreFittingAccess, _logger);

            // Migration only writes into entries that already exist here, so a target input
            // without a default entry can never receive a source value.
            var targetInputs = InitializeWithDefaults(targetServiceConfig, targetServices, numberOfActivePrograms);
            MigrateInputs(sourceInputs, sourceServices, targetInputs, targetServices);
            ApplyCustomRules(sourceInputs, sourceServiceConfig, sourceServices, targetInputs, targetServiceConfig,
                             targetServices);

            return targetInputs;
        }

        /// <summary>
        /// Builds one default entry per client and product input of each target service, repeating
        /// program-dependent client inputs once per active program slot. Services for which the
        /// accessor returns no info are skipped and get no entries at all.
        /// </summary>
        private FapiInputConfiguration InitializeWithDefaults(FapiServiceConfiguration serviceConfig,
                                                              ParStoreAccessor parStore,
                                                              int numberOfActivePrograms)
        {
            _logger?.Log(LogLevel.Info,
                         () =>
                         $"Initializing target FAPI input configuration with defaults for {numberOfActivePrograms} active program(s).");

            var result = new Dictionary<FapiParameterID, AbstractFapiParameterValue>();
            foreach (var targetService in serviceConfig.Services)
            {
                var targetServiceData = parStore.GetServiceInfo(targetService.ServiceID);
                if (targetServiceData == null)
                    continue;

                _logger?.Log(LogLevel.Info,
                             () =>
                             $@"Initializing service ""{targetServiceData.Name}"" (ID {targetServiceData.Id}), version {targetServiceData.Version}.");

                AddClientInputsWithDefaults(result, targetServiceData, numberOfActivePrograms);
                AddProductInputsWithDefaults(result, targetServiceData);
            }

            _logger?.Log(LogLevel.Info,
                         () =>
                         $"Initialized {result.Count} inputs in the target input configuration.");

            return new FapiInputConfiguration(result);
        }

        /// <summary>
        /// Adds the client inputs of one service with their default values, keyed by service ID,
        /// input ID and, for program-dependent inputs, the program slot.
        /// </summary>
        private void AddClientInputsWithDefaults(IDictionary<FapiParameterID, AbstractFapiParameterValue> serviceList,
                                                 FapiClientServiceContract serviceInfo,
                                                 int numberOfActivePrograms)
        {
            foreach (var input in serviceInfo.ClientInputs)
            {
                _logger?.Log(LogLevel.Info,
                             () => $@"Initializing client input ""{input.Name}"" (ID {input.InputId}).");

                // The position of an element in this sorted list becomes its index in the value
                // array; migration relies on the same GetSortedVectorElements order when it maps
                // elements by label.
                var vectorElements = input.GetSortedVectorElements();
                // A factory rather than one value, so each program slot below gets its own value
                // object. Migration later sets RegisterValue on these objects in place, so a
                // shared object would let a write for one slot show up in every slot.
                Func<AbstractFapiParameterValue> valueProvider = () => vectorElements.Any()
                                                                           ? new VectorFapiParameterValue(
                                                                                 vectorElements
                                                                                     .Select(v => v.DefaultValue).ToArray()
                                                                                 )
                                                                           : new SingleFapiParameterValue(
                                                                                 input.DefaultValue);

                // A program-independent input gets exactly one entry with no slot in its key.
                if (!input.IsProgramDependent)
                {
                    var parameterID = new FapiParameterID((uint) serviceInfo.Id, (uint) input.InputId,
                                                          FapiParameterType.ClientInput);
                    var parameterValue = valueProvider();
                    // Dictionary.Add throws ArgumentException if a key equal to this one is
                    // already present.
                    serviceList.Add(parameterID, parameterValue);
                    _logger?.Log(LogLevel.Info,
                                 () =>
                                 $"Initialized this program-independent client input with default value: {parameterValue}");
                }
                else
                {
                    // Example: numberOfActivePrograms of 3 yields keys for slots 0, 1 and 2. A
                    // value of 0 or less adds no entry for this input, so FindInput later finds no
                    // slot and its source values are ignored.
                    for (var i = 0; i < numberOfActivePrograms; i++)
                    {
                        var parameterID = new ProgramDependentFapiParameterID((uint) serviceInfo.Id, (uint) input.InputId,
                                                                              FapiParameterType.ClientInput,
                                                                              i);
                        var parameterValue = valueProvider();
                        serviceList.Add(parameterID, parameterValue);

                        // A copy, so the deferred log lambda sees this iteration's slot and not
                        // the single variable a for loop shares across iterations.
                        var slotToLog = i;
                        _logger?.Log(LogLevel.Info,
                                     () =>
                                     $"Initialized this program-dependent client input for slot {slotToLog} with default value: {parameterValue}");
                    }
                }
            }
        }

        /// <summary>
        /// Adds the product inputs of one service with their defaults; product inputs never get
        /// program slots here.
        /// </summary>
        private void AddProductInputsWithDefaults(IDictionary<FapiParameterID, AbstractFapiParameterValue> serviceList,
                                                  FapiClientServiceContract serviceInfo)
        {
            foreach (var input in serviceInfo.ProductInputs)
            {
                _logger?.Log(LogLevel.Info,
                             () => $@"Processing product input ""{input.Name}"" (ID {input.InputId}).");

                var vectorElements = input.GetSortedVectorElements();
                // Built once per input, since a product input has a single entry; the cast gives
                // both branches of the conditional a common type.
                AbstractFapiParameterValue parameterValue = vectorElements.Any()
                                                                ? new VectorFapiParameterValue(
                                                                      vectorElements.Select(v => v.DefaultValue)
                                                                                    .ToArray())
                                                                : (AbstractFapiParameterValue) new
                                                                          SingleFapiParameterValue(
                                                                          input.DefaultValue);

                // Plain key without a slot, so the product branch in MigrateInputs can find it by
                // service ID and input ID alone.
                var parameterID = new FapiParameterID((uint) serviceInfo.Id, (uint) input.InputId,
                                                      FapiParameterType.ProductInput);
                serviceList.Add(parameterID, parameterValue);
                _logger?.Log(LogLevel.Info,
                             () => $"Initialized this product input with default value: {parameterValue}");
            }
        }

        /// <summary>
        /// Walks every source entry, finds the matching target input definition and target entry,
        /// and applies the action GetMigrationAction chooses. Each entry is handled on its own: a
        /// failure is logged and the loop moves on, except where a First call throws.
        /// </summary>
        private void MigrateInputs(FapiInputConfiguration sourceInputs, ParStoreAccessor sourceServices,
                                   FapiInputConfiguration targetInputs, ParStoreAccessor targetServices)
        {
            _logger?.Log(LogLevel.Info, () => "Starting the migration of the FAPI input values now.");

            foreach (var sourceInput in sourceInputs.Inputs)
            {
                // Both lookups use the source key's service ID, so a service counts as the same in
                // the target only if it keeps its ID.
                var sourceService = sourceServices.GetServiceInfo(sourceInput.Key.ServiceID);
                var targetService = targetServices.GetServiceInfo(sourceInput.Key.ServiceID);
                // A missing source service is logged as an error and skipped, while a missing
                // target service below is only a warning, since a service may no longer exist in
                // the target.
                if (sourceService == null)
                {
                    _logger?.Log(LogLevel.Error,
                                 () =>
                                 $"Cannot get information about source service {sourceInput.Key.ServiceID}. This should never happen!");
                    continue;
                }

                if (targetService == null)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $@"Cannot get information about target service {sourceInput.Key.ServiceID}. It seems that it does not exist anymore. This service will be ignored!");
                    continue;
                }

                _logger?.Log(LogLevel.Info,
                             () =>
                             $@"Migrating input from source service ""{sourceService.Name}"" (ID {
                                     sourceService.Id
                                 }, version {sourceService.Version}) to target service ""{
                                    targetService
                                        .Name}"" (ID {
                                    targetService.Id}, version {targetService.Version})");

                // Only client and product inputs are handled; a key of any other parameter type
                // matches no case and is passed over without a log entry.
                switch (sourceInput.Key.ParameterType)
                {
                    case FapiParameterType.ClientInput:
                        // Found by numeric ID in the source definition; First throws
                        // InvalidOperationException if the source service does not define this ID.
                        var sourceInputDefinition =
                            sourceService.ClientInputs.First(ci => ci.InputId == (long) sourceInput.Key.ParameterID);
                        _logger?.Log(LogLevel.Info,
                                     () =>
                                     $"Migrating value of source client input \"{sourceInputDefinition.Name}\" (ID {sourceInputDefinition.InputId}).");

                        // The target counterpart is found by name, not ID, so an input keeps its
                        // value when its ID changes but loses it when renamed.
                        var targetInputDefinition = targetService.ClientInputs.FirstOrDefault(
                            ci => ci.Name == sourceInputDefinition.Name);
                        if (targetInputDefinition == null)
                        {
                            _logger?.Log(LogLevel.Warning,
                                         () =>
                                         "This client input does not exist anymore in the target configuration. Source value will be ignored.");
                            // continue here applies to the enclosing foreach, so processing moves
                            // to the next source input.
                            continue;
                        }

                        // Matches the target entry by the target definition's input ID and, for
                        // program-dependent inputs, by the source key's slot.
                        var targetInput = FindInput(targetInputs, sourceInput.Key, targetInputDefinition);
                        // The action is built before the slot check, so its compatibility checks
                        // and warnings run even when no slot is found.
                        var migrationAction = GetMigrationAction(sourceInput.Value, sourceInputDefinition,
                                                                 targetInputDefinition);
                        // When no slot matches, FindInput returns the default pair, whose Value is
                        // null.
                        if (targetInput.Value == null)
                        {
                            _logger?.Log(LogLevel.Warning,
                                         () =>
                                         "No matching target input slot found. Source value will be ignored.");
                            continue;
                        }
                        // The action writes into the value object held by the target
                        // configuration, so nothing has to be stored back.
                        migrationAction(targetInput.Value);
                        break;
                    // Mirrors the client branch, but finds its target entry inline and has no
                    // missing-slot check.
                    case FapiParameterType.ProductInput:
                        var sourceInputDefinitionProduct =
                            sourceService.ProductInputs.First(ci => ci.InputId == (long) sourceInput.Key.ParameterID);
                        _logger?.Log(LogLevel.Info,
                                     () =>
                                     $"Migrating value of source product input \"{sourceInputDefinitionProduct.Name}\" (ID {sourceInputDefinitionProduct.InputId}).");

                        // Matched by name, as for client inputs.
                        var targetInputDefinitionProduct = targetService.ProductInputs.FirstOrDefault(
                            ci => ci.Name == sourceInputDefinitionProduct.Name);
                        if (targetInputDefinitionProduct == null)
                        {
                            _logger?.Log(LogLevel.Warning,
                                         () =>
                                         "This product input does not exist anymore in the target configuration. Source value will be ignored.");
                            continue;
                        }

                        // Filters only by service ID and target input ID, with no slot or
                        // parameter-type filter; First throws InvalidOperationException if no
                        // target entry matches.
                        var targetInputProduct = targetInputs.Inputs
                                                             .First(
                                                                 i =>
                                                                 i.Key.ServiceID == sourceInput.Key.ServiceID &&
                                                                 (long) i.Key.ParameterID ==
                                                                 targetInputDefinitionProduct.InputId);
                        // Both definitions are ProductInputDto, so this binds to the
                        // ProductInputDto overload, which has no program-dependence check.
                        var migrationActionProduct = GetMigrationAction(sourceInput.Value,
                                                                        sourceInputDefinitionProduct,
                                                                        targetInputDefinitionProduct);
                        migrationActionProduct(targetInputProduct.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the target entry a client source value should be written into: entries of the
        /// same service whose ID is the target definition's ID, narrowed by program slot when the
        /// input is program-dependent.
        /// </summary>
        private static KeyValuePair<FapiParameterID, AbstractFapiParameterValue> FindInput(
            FapiInputConfiguration listToSearch, FapiParameterID sourceParameterToMatch,
            ClientInputDto targetInputDefinition)
        {
            var sourceInputsWithSameID = listToSearch.Inputs
                                                     .Where(
                                                         i =>
                                                         i.Key.ServiceID == sourceParameterToMatch.ServiceID &&
                                                         (long) i.Key.ParameterID ==
                                                         targetInputDefinition.InputId);

            // A program-independent input has exactly one default entry; First throws if there is
            // none.
            if (!targetInputDefinition.IsProgramDependent)
                return sourceInputsWithSameID.First();

            // The casts assume that a program-dependent target input was built with a
            // ProgramDependentFapiParameterID, as AddClientInputsWithDefaults does. A source key
            // that is not program-dependent has no slot and matches nothing.
            var sourceProgram = (sourceParameterToMatch as ProgramDependentFapiParameterID)?.ProgramSlot;
            // A source slot at or above the target's numberOfActivePrograms has no matching
            // default entry, so an empty pair is returned here.
            var sourceInput = sourceInputsWithSameID
                .FirstOrDefault(i => ((ProgramDependentFapiParameterID) i.Key).ProgramSlot == sourceProgram);
            return sourceInput;
        }

        /// <summary>
        /// Decides from the source and target definitions whether a client value can carry over,
        /// and returns the action that will write it. Every rejection returns _doNothingAction, so
        /// the caller can apply the result without checking. The first failing check wins, in this
        /// order: program dependence, scalar or step kind, then for scalars bit size, format and
        /// formula.
        /// </summary>
        private Action<AbstractFapiParameterValue> GetMigrationAction(AbstractFapiParameterValue sourceInputValue,
                                                                      BaseClientDto sourceInputDefinition,
                                                                      BaseClientDto targetInputDefinition)
        {
            // A value stored per program slot cannot be mapped onto a single entry, nor the
            // reverse, since FindInput keys them differently.
            if (sourceInputDefinition.IsProgramDependent != targetInputDefinition.IsProgramDependent)
            {
                _logger?.Log(LogLevel.Warning,
                             () =>
                             $"Input value cannot be migrated because IsProgramDependent flag has changed (source: {sourceInputDefinition.IsProgramDependent}, target: {targetInputDefinition.IsProgramDependent}).");
                return _doNothingAction;
            }

            if (sourceInputDefinition.ScalarValue != null)
            {
                if (targetInputDefinition.ScalarValue == null)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because source value is scalar but target value is not scalar.");
                    return _doNothingAction;
                }

                // Bit size, format and formula must all be equal because the raw register value is
                // copied unchanged into the target.
                if (sourceInputDefinition.NumberOfBits != targetInputDefinition.NumberOfBits)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because bit size has changed (source: {sourceInputDefinition.NumberOfBits}, target: {targetInputDefinition.NumberOfBits}).");
                    return _doNothingAction;
                }

                if (sourceInputDefinition.ScalarValue.Format != targetInputDefinition.ScalarValue.Format)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because scalar format has changed (source: {sourceInputDefinition.ScalarValue.Format}, target: {targetInputDefinition.ScalarValue.Format}).");
                    return _doNothingAction;
                }

                if (sourceInputDefinition.ScalarValue.Formula != targetInputDefinition.ScalarValue.Formula)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because scalar formula has changed (source: {sourceInputDefinition.ScalarValue.Formula}, target: {targetInputDefinition.ScalarValue.Formula}).");
                    return _doNothingAction;
                }

                // Of the target scalar definition only the min/max range is still checked, inside
                // the action; the vector definitions are passed on for mapping elements by label.
                return GetScalarMigrationAction(sourceInputValue,
                                                sourceInputDefinition.GetSortedVectorElements(),
                                                targetInputDefinition.ScalarValue,
                                                targetInputDefinition.GetSortedVectorElements());
            }
            // Step inputs skip the bit size check because the value is translated through step
            // names rather than copied raw.
            if (sourceInputDefinition.StepValues != null)
            {
                if (targetInputDefinition.StepValues == null)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because source value is step but target value is not step.");
                    return _doNothingAction;
                }

                return GetStepMigrationAction(sourceInputValue,
                                              sourceInputDefinition.StepValues.ToList(),
                                              sourceInputDefinition.GetSortedVectorElements(),
                                              targetInputDefinition.StepValues.ToList(),
                                              targetInputDefinition.GetSortedVectorElements()
                    );
            }

            // A definition with neither ScalarValue nor StepValues has no known encoding, so
            // nothing is carried over.
            _logger?.Log(LogLevel.Warning,
                         () =>
                         $"Input value cannot be migrated because source value is neither scalar nor step.");
            return _doNothingAction;
        }


        /// <summary>
        /// Same checks as the client overload, in the same order, minus the program-dependence
        /// check.
        /// </summary>
        private Action<AbstractFapiParameterValue> GetMigrationAction(AbstractFapiParameterValue sourceInputValue,
                                                                      ProductInputDto sourceInputDefinition,
                                                                      ProductInputDto targetInputDefinition)
        {
            if (sourceInputDefinition.ScalarValue != null)
            {
                if (targetInputDefinition.ScalarValue == null)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because source value is scalar but target value is not scalar.");
                    return _doNothingAction;
                }

                if (sourceInputDefinition.NumberOfBits != targetInputDefinition.NumberOfBits)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because bit size has changed (source: {sourceInputDefinition.NumberOfBits}, target: {targetInputDefinition.NumberOfBits}).");
                    return _doNothingAction;
                }

                if (sourceInputDefinition.ScalarValue.Format != targetInputDefinition.ScalarValue.Format)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because scalar format has changed (source: {sourceInputDefinition.ScalarValue.Format}, target: {targetInputDefinition.ScalarValue.Format}).");
                    return _doNothingAction;
                }

                if (sourceInputDefinition.ScalarValue.Formula != targetInputDefinition.ScalarValue.Formula)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because scalar formula has changed (source: {sourceInputDefinition.ScalarValue.Formula}, target: {targetInputDefinition.ScalarValue.Formula}).");
                    return _doNothingAction;
                }

                return GetScalarMigrationAction(sourceInputValue,
                                                sourceInputDefinition.GetSortedVectorElements(),
                                                targetInputDefinition.ScalarValue,
                                                targetInputDefinition.GetSortedVectorElements()
                    );
            }
            if (sourceInputDefinition.StepValues != null)
            {
                if (targetInputDefinition.StepValues == null)
                {
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 $"Input value cannot be migrated because source value is step but target value is not step.");
                    return _doNothingAction;
                }

                return GetStepMigrationAction(sourceInputValue,
                                              sourceInputDefinition.StepValues.ToList(),
                                              sourceInputDefinition.GetSortedVectorElements(),
                                              targetInputDefinition.StepValues.ToList(),
                                              targetInputDefinition.GetSortedVectorElements()
                    );
            }

            _logger?.Log(LogLevel.Warning,
                         () =>
                         $"Input value cannot be migrated because source value is neither scalar nor step.");
            return _doNothingAction;
        }

        /// <summary>
        /// Builds the write action for a scalar input, chosen by the runtime type of the source
        /// value. The returned lambda captures the source value and checks the target's type and
        /// range only when applied, so a mismatch there is logged rather than thrown.
        /// </summary>
        private Action<AbstractFapiParameterValue> GetScalarMigrationAction(AbstractFapiParameterValue sourceInputValue,
                                                                            IList<VectorValueDto>
                                                                                sourceVectorDefinition,
                                                                            ScalarValue targetScalarDefinition,
                                                                            IList<VectorValueDto> targetVectorDefinition)
        {
            switch (sourceInputValue)
            {
                case SingleFapiParameterValue sourceSingleValue:
                    return targetInputValue =>
                           {
                               var sourceRawValue = sourceSingleValue.RegisterValue;
                               // A bound that is not set falls back to the full uint range.
                               // Example: Minimum 10 and no Maximum; source 5 fails because 5 < 10
                               // and the default stays, while source 300 passes and is written
                               // unchanged.
                               if (!(targetInputValue is SingleFapiParameterValue targetSingleValue))
                               {
                                   _logger?.Log(LogLevel.Warning,
                                                () =>
                                                "Input value cannot be migrated because source is single value but target is not single value (= vector?).");
                               }
                               else if (sourceRawValue < (targetScalarDefinition.Minimum ?? uint.MinValue) ||
                                        sourceRawValue > (targetScalarDefinition.Maximum ?? uint.MaxValue))
                               {
                                   _logger?.Log(LogLevel.Warning,
                                                () =>
                                                $"Input value cannot be migrated because source value {sourceRawValue} is not within target min-max range {GetMinMaxString(targetScalarDefinition)}.");
                               }
                               else
                               {
                                   // The raw value is copied as is, into the object held in the
                                   // target configuration.
                                   targetSingleValue.RegisterValue = sourceRawValue;
                                   _logger?.Log(LogLevel.Info,
                                                () =>
                                                $"Migrated source value {sourceRawValue} to target value {targetSingleValue.RegisterValue}");
                               }
                           };
                case VectorFapiParameterValue sourceVectorValue:
                    return targetInputValue =>
                           {
                               var sourceRawValues = sourceVectorValue.RegisterValue;
                               // The vector migrates all or nothing: if any element lies outside
                               // the target range, no element is written. Example: range [0 - 100]
                               // and source [5,150] leave the whole target vector at its defaults.
                               if (!(targetInputValue is VectorFapiParameterValue targetVectorValue))
                               {
                                   _logger?.Log(LogLevel.Warning,
                                                () =>
                                                "Input value cannot be migrated because source is vector value but target is not vector value (= single value?).");
                               }
                               else if (!sourceRawValues.All(
                                                             val =>
                                                             val >=
                                                             (targetScalarDefinition.Minimum ?? uint.MinValue)) ||
                                        !sourceRawValues.All(
                                                             val =>
                                                             val <=
                                                             (targetScalarDefinition.Maximum ?? uint.MaxValue)))
                               {
                                   _logger?.Log(LogLevel.Warning,
                                                () =>
                                                $"Input value cannot be migrated because not all source values [{string.Join(",", sourceRawValues)}] are within target min-max range {GetMinMaxString(targetScalarDefinition)}.");
                               }
                               else
                               {
                                   // Elements are placed by label, so the target vector may
                                   // reorder, add or drop elements.
                                   var migrationAction = GetVectorScalarMigrationAction(
                                       sourceRawValues, sourceVectorDefinition, targetVectorDefinition);
                                   migrationAction(targetVectorValue);
                                   _logger?.Log(LogLevel.Info,
                                                () =>
                                                $"Migrated source value [{string.Join(",", sourceRawValues)}] to target value [{string.Join(",", targetVectorValue.RegisterValue)}]");
                               }
                           };
                // Neither single nor vector value: there is nothing that can be written.
                default:
                    _logger?.Log(LogLevel.Warning,
                                 () =>
                                 "Input value cannot be migrated because source value is neither single nor vector value.");
                    return _doNothingAction;
            }
        }

        /// <summary>
        /// Formats the target range for log messages, showing n/a for a bound that is not set;
        /// Minimum 0 with no Maximum gives "[0 - n/a]".
        /// </summary>
        private static string GetMinMaxString(ScalarValue scalarValueDefinition)
        {
            var min = !scalarValueDefinition.Minimum.HasValue ? "n/a" : scalarValueDefinition.Minimum.ToString();
            var max = !scalarValueDefinition.Maximum.HasValue ? "n/a" : scalarValueDefinition.Maximum.ToString();
            return "[" + min + " - " + max + "]";
        }

        /// <summary>
        /// Builds the write action for a step input; like the scalar case it dispatches on the
        /// runtime type of the source value and checks the target type when applied. No range check
        /// is made: a value is valid only if it matches a step, which TryMigrateStepValue checks.
        /// </summary>
        private Action<AbstractFapiParameterValue> GetStepMigrationAction(AbstractFapiParameterValue sourceInputValue,
                                                                          IList<StepValueDto> sourceStepDefinition,
                                                                          IList<VectorValueDto> sourceVectorDefinition,
                                                                          IList<StepValueDto> targetStepDefinition,
                                                                          IList<VectorValueDto> targetVectorDefinition)
        {
            switch (sourceInputValue)
            {
                case SingleFapiParameterValue sourceSingleValue:
                    return targetInputValue =>
                           {
                               var sourceRawValue = sourceSingleValue.RegisterValue;
                               if (!(targetInputValue is SingleFapiParameterValue targetSingleValue))
                               {
                                   _logger?.Log(LogLevel.Warning,
                                                () =>
                                                "Input value cannot be migrated because source is single value but target is not single value (= vector?).");
                               }
                               else
                               {
                                   // The step lookup runs here, when the action is applied; if it
                                   // fails the returned action only logs and the default stays.
                                   var migrationAction = GetSingleStepMigrationAction(sourceRawValue,
                                                                                      sourceStepDefinition,
                                                                                      targetStepDefinition);
                                   migrationAction(targetSingleValue);
                               }
                           };
                case VectorFapiParameterValue sourceVectorValue:
                    return targetInputValue =>
                           {
                               var sourceRawValues = sourceVectorValue.RegisterValue;
                               if (!(targetInputValue is VectorFapiParameterValue targetVectorValue))
                               {
                                   _logger?.Log(LogLevel.Warning,
                                                () =>
                                                "Input value cannot be migrated because source is vector value but target is not vector value (= single value?).");
                               }
                               else
                               {
                                   var migrationAction = GetVectorStepMigrationAction(sourceRawValues,
                                                                                      sourceStepDefinition,
                                                                                      sourceVectorDefinition,
                                                                                      targetStepDefinition,
                                                                                      targetVectorDefinition);
                                   migrationAction(targetVectorValue);
                               }
                           };
            }

            // Reached for a source value that is neither single nor vector; unlike the scalar case
            // no warning of its own is written before falling back.
            return _doNothingAction;
        }


        /// <summary>
        /// Returns an action that copies each source element to the target element with the same
        /// label. It indexes sourceVectorDefinition by source position, so the source definition
        /// needs at least as many elements as there are source values, in the order
        /// GetSortedVectorElements gives.
        /// </summary>
        private Action<VectorFapiParameterValue> GetVectorScalarMigrationAction(
            IReadOnlyList<uint> sourceRawValues,
            IList<VectorValueDto> sourceVectorDefinition,
            IList<VectorValueDto> targetVectorDefinition)
        {
            return targetVectorValue =>
                   {
                       for (var i = 0; i < sourceRawValues.Count; i++)
                       {
                           // A copy, so the deferred log lambdas see this iteration's index and
                           // not the loop variable shared across iterations.
                           var vectorIndexForLogging = i;
                           _logger?.Log(LogLevel.Info,
                                        () =>
                                        $@"Trying to migrate scalar value for vector index {
                                                vectorIndexForLogging
                                            }, vector element label ""{
                                                sourceVectorDefinition[vectorIndexForLogging]
                                                    .Label
                                            }"".");

                           int targetIndex;
                           // Example: source labels [A, B] and target labels [B, C, A]: index 0
                           // (A) maps to 2, index 1 (B) maps to 0, and C keeps its default.
                           if (TryMapVectorElementIndex(sourceVectorDefinition, i, targetVectorDefinition, out targetIndex))
                           {
                               _logger?.Log(LogLevel.Info,
                                            () => $"Mapping this vector element to target index {targetIndex}.");
                               // The range check was already done over the whole vector before
                               // this action runs, so each value is written unchanged.
                               targetVectorValue.RegisterValue[targetIndex] = sourceRawValues[i];
                           }
                           else
                           {
                               _logger?.Log(LogLevel.Warning,
                                            () =>
                                            $@"No vector element named ""{
                                                    sourceVectorDefinition[vectorIndexForLogging].Label
                                                }"" found in target configuration; source value will be ignored.");
                           }
                       }
                   };
        }

        /// <summary>
        /// Resolves the target step when this method runs and returns either a setter for the found
        /// value or _doNothingAction.
        /// </summary>
        private Action<SingleFapiParameterValue> GetSingleStepMigrationAction(uint sourceRawValue,
                                                                              IEnumerable<StepValueDto>
                                                                                  sourceInputDefinition,
                                                                              IEnumerable<StepValueDto>
                                                                                  targetInputDefinition)
        {
            uint targetRawValue;
            _logger?.Log(LogLevel.Info, () => "Trying to migrate step value.");
            if (TryMigrateStepValue(sourceRawValue, sourceInputDefinition, targetInputDefinition, out targetRawValue))
                return targetSingleValue => targetSingleValue.RegisterValue = targetRawValue;

            // _doNothingAction takes AbstractFapiParameterValue; Action<T> is contravariant in T,
            // so it converts to Action<SingleFapiParameterValue> here.
            return _doNothingAction;
        }

        /// <summary>
        /// Per-element step migration: each element is mapped first by label, then by step name.
        /// Unlike the scalar vector case, a failing element keeps its default while the others are
        /// still written.
        /// </summary>
        private Action<VectorFapiParameterValue> GetVectorStepMigrationAction(IReadOnlyList<uint> sourceRawValues,
                                                                              IList<StepValueDto> sourceStepDefinition,
                                                                              IList<VectorValueDto>
                                                                                  sourceVectorDefinition,
                                                                              IList<StepValueDto> targetStepDefinition,
                                                                              IList<VectorValueDto>
                                                                                  targetVectorDefinition)
        {
            return targetVectorValue =>
                   {
                       for (var i = 0; i < sourceRawValues.Count; i++)
                       {
                           var vectorIndexForLogging = i;
                           _logger?.Log(LogLevel.Info,
                                        () =>
                                        $@"Trying to migrate step value for vector index {
                                                vectorIndexForLogging
                                            }, vector element label ""{
                                                sourceVectorDefinition[vectorIndexForLogging]
                                                    .Label
                                            }"".");

                           int targetIndex;
                           if (TryMapVectorElementIndex(sourceVectorDefinition, i, targetVectorDefinition, out targetIndex))
                           {
                               _logger?.Log(LogLevel.Info,
                                            () => $"Mapping this vector element to target index {targetIndex}.");
                               uint targetRawValue;
                               // Every element is translated with the same step list of the input.
                               if (TryMigrateStepValue(sourceRawValues[i], sourceStepDefinition, targetStepDefinition,
                                                       out targetRawValue))
                                   targetVectorValue.RegisterValue[targetIndex] = targetRawValue;
                               else
                                   _logger?.Log(LogLevel.Warning,
                                                () =>
                                                $"Keeping default value: {targetVectorValue.RegisterValue[targetIndex]}");
                           }
                           else
                           {
                               _logger?.Log(LogLevel.Warning,
                                            () =>
                                            $@"No vector element named ""{
                                                    sourceVectorDefinition[vectorIndexForLogging].Label
                                                }"" found in target configuration; source value will be ignored.");
                           }
                       }
                   };
        }

        /// <summary>
        /// Finds the target position of a source vector element by label. FindIndex, available
        /// after ToList, returns the first match, so with duplicate target labels only the first
        /// gets the value; no match gives -1 and so false.
        /// </summary>
        private static bool TryMapVectorElementIndex(IList<VectorValueDto> sourceVectorDefinition, int sourceVectorIndex,
                                                     IList<VectorValueDto> targetVectorDefinition, out int targetVectorIndex)
        {
            var sourceVectorLabel = sourceVectorDefinition[sourceVectorIndex].Label;
            targetVectorIndex =
                targetVectorDefinition.ToList().FindIndex(elem => elem.Label == sourceVectorLabel);

            return !(targetVectorIndex == -1);
        }

        /// <summary>
        /// Translates a step value: the source number is resolved to a step by its numeric Value,
        /// then the target step is found by Name and its Value returned. Example: source steps
        /// Low=0, High=1 and target steps Off=0, Low=1, High=2; source 1 resolves to High and
        /// yields 2.
        /// </summary>
        private bool TryMigrateStepValue(uint sourceRawValue, IEnumerable<StepValueDto> sourceInputDefinition,
                                         IEnumerable<StepValueDto> targetInputDefinition, out uint targetRawValue)
        {
            // With duplicate numeric values the first step wins; a value that matches no step is
            // logged as an error.
            var sourceStep = sourceInputDefinition.FirstOrDefault(step => step.Value == sourceRawValue);
            if (sourceStep == null)
            {
                _logger?.Log(LogLevel.Error,
                             () =>
                             $"No step matching source value {sourceRawValue} found. Source value is invalid.");
                // The out parameter must be assigned on every path; 0 carries no meaning, and
                // callers use targetRawValue only when true is returned.
                targetRawValue = 0;
                return false;
            }

            // With duplicate names in the target, the first step of that name wins.
            var targetStep = targetInputDefinition.FirstOrDefault(step => step.Name == sourceStep.Name /* The step value (= numerical value) might have changed, so we match via name */);

            if (targetStep == null)
            {
                _logger?.Log(LogLevel.Warning,
                             () =>
                             $@"No step matching source value ""{sourceStep.Name
                                 }"" (step ID {sourceRawValue}) found in target definition.");
                targetRawValue = 0;
                return false;
            }

            targetRawValue = (uint) targetStep.Value;
            _logger?.Log(LogLevel.Info,
                         () =>
                         $@"Migrated step ""{sourceStep.Name}"" (step ID {
                                 sourceRawValue
                             }) to step ""{targetStep.Name}"" (step ID {targetStep.Value}).");

            return true;
        }

        /// <summary>
        /// Runs each configured rule in list order after migration, so rules see the target with
        /// defaults and migrated values in place. Each rule gets source and target inputs,
        /// configurations and accessors plus the logger. Apply is called only when IsApplicable
        /// returns true, and each rule's check runs after all earlier rules' Apply calls.
        /// </summary>
        private void ApplyCustomRules(FapiInputConfiguration sourceInputs,
                                      FapiServiceConfiguration sourceServiceConfig, ParStoreAccessor sourceServices,
                                      FapiInputConfiguration targetInputs, FapiServiceConfiguration targetServiceConfig,
                                      ParStoreAccessor targetServices)
        {
            _logger?.Log(LogLevel.Info, () => "Applying custom rules now.");

            foreach (var rule in _customRules)
            {
                if (
                    rule.IsApplicable(sourceInputs, sourceServiceConfig, sourceServices, targetInputs,
                                      targetServiceConfig, targetServices,
                                      _logger))
                {
                    _logger?.Log(LogLevel.Info, () => $"Rule {rule} is applicable. Applying it now ...");

                    rule.Apply(sourceInputs, sourceServiceConfig, sourceServices, targetInputs, targetServiceConfig,
                               targetServices,
                               _logger);
                }
                else
                {
                    _logger?.Log(LogLevel.Info, () => $"Rule {rule} is not applicable.");
                }
            }
        }
    }
}

/*
 * Turns each incoming HiCommand into byte payloads through the injected factory, writes them to
 * the advanced control characteristic of each ear's device, and reports the outcome per ear
 * through the caller's processed callback. Before each ear is written, EnsureDeviceConnected
 * checks its connection state and may ask the caller, through the issue callback, whether to retry
 * or discard. One success flag carries across all commands and ears, so a failure stops every
 * later write in the same call.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.Logger;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HiService = BleWrapper.Core.Internals.GattServices.HiService;
using ConnectionState = BleWrapper.Core.Models.ConnectionState;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
	/// <summary>
	/// Implementation of IHiCommandExecution for HearingInstruments over BLE, using incoming HiCommands to resolve and execute accompanying AdvancedControlCommands.
	/// </summary>
	[UsedImplicitly]
	public class AdvancedControlCommandExecution : IHiCommandExecution
	{
		/// <summary>
		/// Maps one HiCommand to the sequence of AdvancedControlCommandBase instances whose values
		/// are sent for it.
		/// </summary>
		private readonly IHiCommandFactory<AdvancedControlCommandBase> _hiCommandFactory;

		/// <inheritdoc />
		public Channel SupportedChannel { get; }

		/// <summary>
		/// Initializes AdvancedControlCommandExecution which utilizes given HiCommandFactory for resolution of corresponding AdvancedControlCommands based on HiCommands provided in HiCommandArgs.
		/// </summary>
		/// <param name="hiCommandFactory">HiCommandFactory used for resolution of AdvancedControlCommand corresponding given HiCommand.</param>
		public AdvancedControlCommandExecution(IHiCommandFactory<AdvancedControlCommandBase> hiCommandFactory)
		{
			_hiCommandFactory = hiCommandFactory;

			SupportedChannel = new Channel(HiCommandChannels.HearingInstrument);
		}

		/// <inheritdoc />
		public bool CanExecuteHiCommands(HiCommandArgs<object> hiCommandArgs)
		{
			if (hiCommandArgs == null)
			{
				return false;
			}

			// An empty HiCommand sequence yields true, because All is vacuously satisfied.
			return hiCommandArgs.HiCommand.All(hiCommand => _hiCommandFactory.HasCommand(hiCommand));
		}

		/// <inheritdoc />
		public async Task ExecuteHiCommandAsync(HiCommandArgs<object> hiCommandArgs)
		{
			if (hiCommandArgs == null)
			{
				throw new ArgumentNullException($"Parameter {nameof(hiCommandArgs)} are null");
			}

			// Cancellation is checked only once, before any write; after that the writes pass
			// CancellationToken.None, so a run that has started goes to the end.
			if(hiCommandArgs.CancellationToken.IsCancellationRequested)
			{
				var cancelledHiCommand = hiCommandArgs.HiCommand.FirstOrDefault();
				
				if(cancelledHiCommand == null)
				{
					return;
				}

				Log.Message($"{nameof(hiCommandArgs)} was cancelled per user request.");

				// Only the first command is reported as cancelled; the same builder is reused, so
				// the right-ear report is built after its ear side has been overwritten.
				var cancelledProcessedArgsBuilder =	new HiCommandProcessedArgsBuilder<object>()
										.WithProcessedCommand(cancelledHiCommand)
										.WithIsCancelled();

				if(cancelledHiCommand.Left != null)
				{
					cancelledProcessedArgsBuilder.WithProcessedEarSide(cancelledHiCommand.Left);
					hiCommandArgs.HiCommandProcessedCallback?.Invoke(cancelledProcessedArgsBuilder.Build());
				}
				if(cancelledHiCommand.Right != null)
				{
					cancelledProcessedArgsBuilder.WithProcessedEarSide(cancelledHiCommand.Right);
					hiCommandArgs.HiCommandProcessedCallback?.Invoke(cancelledProcessedArgsBuilder.Build());

				}
				
				return;
			}

			// Shared by all commands and ears; once false it never resets, so the remaining writes
			// are skipped but callbacks still fire without the success mark.
			var commandExecutionSuccessful = true;

			foreach (var hiCommand in hiCommandArgs.HiCommand)
			{
				try
				{
					//get AdvancedControlCommands
					var advancedControlCommands = _hiCommandFactory.GetCommand(hiCommand)?.ToArray();

					// Thrown here so that the catch below logs it and clears the success flag.
					if (advancedControlCommands == null)
					{
						throw new ArgumentOutOfRangeException(
							$"Command could not be resolved for {hiCommand.GetType()}");
					}

					List<IBleHearingAid> bleHearingAids = new List<IBleHearingAid>();

					// A side that is null or not an IBleHearingAid is left out without any report.
					if (hiCommand.Left is IBleHearingAid left)
					{
						bleHearingAids.Add(left);
					}

					/* We do not have to stop here; we can continue execution with a single ear */
					if (hiCommand.Right is IBleHearingAid right)
					{
						bleHearingAids.Add(right);
					}

					foreach (var hearingAid in bleHearingAids)
					{
						var continueExecution = await EnsureDeviceConnected(hiCommandArgs, hearingAid);

						// A discarded ear gets no processed callback at all.
						if (!continueExecution)
							continue;

						foreach (var advancedControlCommand in advancedControlCommands)
						{
							// The cast below throws if the device does not implement
							// IBleHearingAidInternal; the catch then clears the success flag.
							var commandData = advancedControlCommand.GetCommandValues();

							//send command(s)
							if (commandExecutionSuccessful)
								commandExecutionSuccessful = await ((IBleHearingAidInternal) hearingAid).WriteAsync(
									HiService.AdvanceControlCommand.Characteristic, commandData, CancellationToken.None,
									nameof(ExecuteHiCommandAsync));

							// Logged even when the write was skipped because an earlier one
							// failed.
							Log.TestAutomation("RRC\n" +
							                   $"Classifier={advancedControlCommand.Classifier}; " +
							                   $"CommandID={advancedControlCommand.CommandId}; " +
							                   $"HiSide={hearingAid.Side}; " +
							                   $"Values={BitConverter.ToString(commandData)}");
						}

						var hiCommandProcessedArgsBuilder = new HiCommandProcessedArgsBuilder<object>()
							.WithProcessedCommand(hiCommand)
							.WithProcessedEarSide(hearingAid);

						if (commandExecutionSuccessful)
						{
							hiCommandProcessedArgsBuilder = hiCommandProcessedArgsBuilder.WithCompletionSuccessful();
						}

						var hiCommandProcessedArgs = hiCommandProcessedArgsBuilder.Build();

						hiCommandArgs.HiCommandProcessedCallback?.Invoke(hiCommandProcessedArgs);
					}
				}
				catch (Exception ex)
				{
					// Only the current HiCommand is abandoned; the loop goes on to the next,
					// though its writes are skipped.
					Log.Exception(ex);
					
					commandExecutionSuccessful = false;
				}
			}
		}

		/// <summary>
		/// Returns false only when the caller's answer asks to discard. With no issue callback, a
		/// device that is not ready still yields true, and the write is attempted.
		/// </summary>
		private async Task<bool> EnsureDeviceConnected(HiCommandArgs<object> hiCommandArgs,
			IBleHearingAid hearingAid)
		{
			var discardCommand = false;

			bool retryExecution;
			do
			{
				retryExecution = false;

				if (hearingAid.ConnectionState != ConnectionState.ReadyForUse)
				{
					Log.Error("Is not ready for use.", hearingAid.ToString());

					var hiCommandIssueArgs = new HiCommandIssueArgsBuilder()
						.WithIssueCode(HiCommandIssueCodes.DeviceNotConnected)
						.Build();

					var messageBoxResult = hiCommandArgs.HiCommandIssueCallback;
					if (messageBoxResult != null)
					{
						Log.Error("Command issue callback is not null.", hearingAid.ToString());

						var incommingHiCommandIssueResolveArgs = await messageBoxResult(hiCommandIssueArgs);

						// The answer from the last round decides: retry loops and checks the state
						// again, so a device that becomes ready ends the loop with the last
						// discard value.
						discardCommand = incommingHiCommandIssueResolveArgs.DiscardCommand;
						retryExecution = incommingHiCommandIssueResolveArgs.RetryExecution;
					}
				}
			} while (retryExecution);

			if(discardCommand)
			{
				Log.Error("Command will be discarded.", hearingAid.ToString());
			}

			return !discardCommand;
		}
	}
}

/*
 * Groups the string keys of one service as a tree of nested objects, reached through one static
 * entry point per version. A caller writes AuxModeService.Version_4_0.ClientInputs.AuxMode and
 * gets the string "AuxMode" without typing the literal. Every key property returns a string equal
 * to its own name, and each command object pairs a Name with the keys of its inputs. The four
 * version objects are built once, when the static class is first touched, and no property in the
 * tree has a setter. Versions 3_0, 3_1 and 3_2 expose the same strings, and 4_0 differs from them
 * only in its client inputs.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
	#pragma warning disable
	
	/// <summary>
	/// Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.
	/// </summary>
	[Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
	public static class AuxModeService
	{
		/// <summary>
		/// Numeric id of the service, kept next to its keys; the get-only initializer fixes it for
		/// the life of the process.
		/// </summary>
		public static int ServiceId { get; } = 1;
		
		/// <summary>
		/// A static get-only property, so one instance is created during static initialization and
		/// every reader of Version_4_0 shares it; sharing exposes no writable state because nothing
		/// below it can be set.
		/// </summary>
		public static AuxModeService__4_0 Version_4_0 { get; } = new AuxModeService__4_0();
		
		public static AuxModeService__3_2 Version_3_2 { get; } = new AuxModeService__3_2();
		
		public static AuxModeService__3_1 Version_3_1 { get; } = new AuxModeService__3_1();
		
		public static AuxModeService__3_0 Version_3_0 { get; } = new AuxModeService__3_0();
		
		/// <summary>
		/// Key tree for version 4_0; each of the four groups below is created together with this
		/// object and never replaced.
		/// </summary>
		public class AuxModeService__4_0
		{
			/// <summary>
			/// The groups split keys by the role named in the property (client inputs, product
			/// inputs, client outputs, commands); a key is looked up by picking the group first,
			/// then the key.
			/// </summary>
			public AuxModeServiceClientInputs__4_0 ClientInputs { get; } = new AuxModeServiceClientInputs__4_0();
			
			public AuxModeServiceProductInputs__4_0 ProductInputs { get; } = new AuxModeServiceProductInputs__4_0();
			
			public AuxModeServiceClientOutputs__4_0 ClientOutputs { get; } = new AuxModeServiceClientOutputs__4_0();
			
			public AuxModeServiceCommands__4_0 Commands { get; } = new AuxModeServiceCommands__4_0();
			
			/// <summary>
			/// Fifteen keys for 4_0. Compared with 3_2, the MicAttenuationForAudioStreaming pair is
			/// gone and three Sbss streaming pairs (audio, telephone, TV) take its place, six keys
			/// in all. The other nine keys are the same strings as in 3_x, so 11 − 2 + 6 = 15.
			/// </summary>
			public class AuxModeServiceClientInputs__4_0
			{
				/// <summary>
				/// Each value is the property name spelled exactly; renaming a property without
				/// changing its string, or the reverse, makes the typed path and the key it returns
				/// disagree.
				/// </summary>
				public string AuxMode { get; } = "AuxMode";
				
				public string CrosSenderType { get; } = "CrosSenderType";
				
				public string MicAttenuationForTcoil { get; } = "MicAttenuationForTcoil";
				
				public string MicAttenuationForTcoilEnable { get; } = "MicAttenuationForTcoilEnable";
				
				public string NearEndListeningEnhancementUserDisable { get; } = "NearEndListeningEnhancementUserDisable";
				
				/// <summary>
				/// Each Sbss attenuation key is followed by a key of the same name plus Enable, and
				/// the same pattern holds for MicAttenuationForTcoil above.
				/// </summary>
				public string SbssMicAttenuationForAudioStreaming { get; } = "SbssMicAttenuationForAudioStreaming";
				
				public string SbssMicAttenuationForAudioStreamingEnable { get; } = "SbssMicAttenuationForAudioStreamingEnable";
				
				public string SbssMicAttenuationForTelephoneStreaming { get; } = "SbssMicAttenuationForTelephoneStreaming";
				
				public string SbssMicAttenuationForTelephoneStreamingEnable { get; } = "SbssMicAttenuationForTelephoneStreamingEnable";
				
				public string SbssMicAttenuationForTvStreaming { get; } = "SbssMicAttenuationForTvStreaming";
				
				public string SbssMicAttenuationForTvStreamingEnable { get; } = "SbssMicAttenuationForTvStreamingEnable";
				
				/// <summary>
				/// These four keys keep their 3_x spelling unchanged in 4_0.
				/// </summary>
				public string WlsCrosEn { get; } = "WlsCrosEn";
				
				public string WlsCrosRemoteMicEnable { get; } = "WlsCrosRemoteMicEnable";
				
				public string WlsCrosRemoteMicLevel { get; } = "WlsCrosRemoteMicLevel";
				
				public string WlsCrosType { get; } = "WlsCrosType";
			}
			
			/// <summary>
			/// Product input keys: the same three strings appear in all four versions.
			/// </summary>
			public class AuxModeServiceProductInputs__4_0
			{
				public string CrosSender { get; } = "CrosSender";
				
				public string GainBandsAuxTcoil { get; } = "GainBandsAuxTcoil";
				
				public string NearEndListeningEnhancementAvailability { get; } = "NearEndListeningEnhancementAvailability";
			}
			
			/// <summary>
			/// A single client output key, identical in every version.
			/// </summary>
			public class AuxModeServiceClientOutputs__4_0
			{
				public string NearEndListeningEnhancementAvailable { get; } = "NearEndListeningEnhancementAvailable";
			}
			
			/// <summary>
			/// Each command object carries the command's Name and a nested CommandInputs holding
			/// its input keys. For example, Commands.AudioStreamingTvBoxEnable.Name gives
			/// "AudioStreamingTvBoxEnable" and its CommandInputs.AsTvBoxOffOn gives "AsTvBoxOffOn".
			/// </summary>
			public class AuxModeServiceCommands__4_0
			{
				public AudioStreamingRemoteMicEnableCommand__4_0 AudioStreamingRemoteMicEnable { get; } = new AudioStreamingRemoteMicEnableCommand__4_0();
				
				public AudioStreamingTvBoxEnableCommand__4_0 AudioStreamingTvBoxEnable { get; } = new AudioStreamingTvBoxEnableCommand__4_0();

				/// <summary>
				/// The command name and its input key are separate strings, and the name does not
				/// contain the input key, so both must be read from their own properties.
				/// </summary>
				public class AudioStreamingRemoteMicEnableCommand__4_0
				{
					public string Name { get; } = "AudioStreamingRemoteMicEnable";

					/// <summary>
					/// The input group is created along with the command object, so reading
					/// CommandInputs never yields a fresh object per call.
					/// </summary>
					public AudioStreamingRemoteMicEnableCommandInputs__4_0 CommandInputs { get; } = new AudioStreamingRemoteMicEnableCommandInputs__4_0();

					public class AudioStreamingRemoteMicEnableCommandInputs__4_0
					{
						/// <summary>
						/// The only input key of this command.
						/// </summary>
						public string AsRmicOffOn { get; } = "AsRmicOffOn";
					}
				}

				public class AudioStreamingTvBoxEnableCommand__4_0
				{
					public string Name { get; } = "AudioStreamingTvBoxEnable";

					/// <summary>
					/// Same layout as the remote mic command: Name plus one input group holding a
					/// single key.
					/// </summary>
					public AudioStreamingTvBoxEnableCommandInputs__4_0 CommandInputs { get; } = new AudioStreamingTvBoxEnableCommandInputs__4_0();

					public class AudioStreamingTvBoxEnableCommandInputs__4_0
					{
						public string AsTvBoxOffOn { get; } = "AsTvBoxOffOn";
					}
				}
			}
		}
		
		/// <summary>
		/// Version 3_2 uses the same group layout as 4_0. Its key strings match 3_1 and 3_0
		/// exactly, so among these three versions the choice of version object changes no key
		/// returned.
		/// </summary>
		public class AuxModeService__3_2
		{
			/// <summary>
			/// Same four groups as 4_0, but typed with the 3_2 suffix.
			/// </summary>
			public AuxModeServiceClientInputs__3_2 ClientInputs { get; } = new AuxModeServiceClientInputs__3_2();
			
			public AuxModeServiceProductInputs__3_2 ProductInputs { get; } = new AuxModeServiceProductInputs__3_2();
			
			public AuxModeServiceClientOutputs__3_2 ClientOutputs { get; } = new AuxModeServiceClientOutputs__3_2();
			
			public AuxModeServiceCommands__3_2 Commands { get; } = new AuxModeServiceCommands__3_2();
			
			public class AuxModeServiceClientInputs__3_2
			{
				public string AuxMode { get; } = "AuxMode";
				
				public string CrosSenderType { get; } = "CrosSenderType";
				
				/// <summary>
				/// The MicAttenuationForAudioStreaming pair exists in 3_0 to 3_2 but not in 4_0.
				/// Code moving from Version_3_2 to Version_4_0 therefore has no property of that
				/// name to bind to and must pick one of the Sbss keys instead.
				/// </summary>
				public string MicAttenuationForAudioStreaming { get; } = "MicAttenuationForAudioStreaming";
				
				public string MicAttenuationForAudioStreamingEnable { get; } = "MicAttenuationForAudioStreamingEnable";
				
				public string MicAttenuationForTcoil { get; } = "MicAttenuationForTcoil";
				
				public string MicAttenuationForTcoilEnable { get; } = "MicAttenuationForTcoilEnable";
				
				public string NearEndListeningEnhancementUserDisable { get; } = "NearEndListeningEnhancementUserDisable";
				
				/// <summary>
				/// Same four keys as in 4_0, with the same strings.
				/// </summary>
				public string WlsCrosEn { get; } = "WlsCrosEn";
				
				public string WlsCrosRemoteMicEnable { get; } = "WlsCrosRemoteMicEnable";
				
				public string WlsCrosRemoteMicLevel { get; } = "WlsCrosRemoteMicLevel";
				
				public string WlsCrosType { get; } = "WlsCrosType";
			}
			
			/// <summary>
			/// Same three product input keys as every other version.
			/// </summary>
			public class AuxModeServiceProductInputs__3_2
			{
				public string CrosSender { get; } = "CrosSender";
				
				public string GainBandsAuxTcoil { get; } = "GainBandsAuxTcoil";
				
				public string NearEndListeningEnhancementAvailability { get; } = "NearEndListeningEnhancementAvailability";
			}
			
			/// <summary>
			/// Same single output key as every other version.
			/// </summary>
			public class AuxModeServiceClientOutputs__3_2
			{
				public string NearEndListeningEnhancementAvailable { get; } = "NearEndListeningEnhancementAvailable";
			}
			
			/// <summary>
			/// Same two commands with the same names and input keys as 4_0; only the nested type
			/// names carry the version suffix.
			/// </summary>
			public class AuxModeServiceCommands__3_2
			{
				public AudioStreamingRemoteMicEnableCommand__3_2 AudioStreamingRemoteMicEnable { get; } = new AudioStreamingRemoteMicEnableCommand__3_2();
				
				public AudioStreamingTvBoxEnableCommand__3_2 AudioStreamingTvBoxEnable { get; } = new AudioStreamingTvBoxEnableCommand__3_2();

				public class AudioStreamingRemoteMicEnableCommand__3_2
				{
					public string Name { get; } = "AudioStreamingRemoteMicEnable";

					public AudioStreamingRemoteMicEnableCommandInputs__3_2 CommandInputs { get; } = new AudioStreamingRemoteMicEnableCommandInputs__3_2();

					public class AudioStreamingRemoteMicEnableCommandInputs__3_2
					{
						public string AsRmicOffOn { get; } = "AsRmicOffOn";
					}
				}

				public class AudioStreamingTvBoxEnableCommand__3_2
				{
					public string Name { get; } = "AudioStreamingTvBoxEnable";

					public AudioStreamingTvBoxEnableCommandInputs__3_2 CommandInputs { get; } = new AudioStreamingTvBoxEnableCommandInputs__3_2();

					public class AudioStreamingTvBoxEnableCommandInputs__3_2
					{
						public string AsTvBoxOffOn { get; } = "AsTvBoxOffOn";
					}
				}
			}
		}
		
		/// <summary>
		/// Version 3_1 has strings identical to 3_2. The types are still separate, so an object of
		/// one version's type cannot be assigned where another version's type is expected.
		/// </summary>
		public class AuxModeService__3_1
		{
			public AuxModeServiceClientInputs__3_1 ClientInputs { get; } = new AuxModeServiceClientInputs__3_1();
			
			public AuxModeServiceProductInputs__3_1 ProductInputs { get; } = new AuxModeServiceProductInputs__3_1();
			
			public AuxModeServiceClientOutputs__3_1 ClientOutputs { get; } = new AuxModeServiceClientOutputs__3_1();
			
			public AuxModeServiceCommands__3_1 Commands { get; } = new AuxModeServiceCommands__3_1();
			
			/// <summary>
			/// The eleven client input keys, string for string the same as 3_2.
			/// </summary>
			public class AuxModeServiceClientInputs__3_1
			{
				public string AuxMode { get; } = "AuxMode";
				
				public string CrosSenderType { get; } = "CrosSenderType";
				
				public string MicAttenuationForAudioStreaming { get; } = "MicAttenuationForAudioStreaming";
				
				public string MicAttenuationForAudioStreamingEnable { get; } = "MicAttenuationForAudioStreamingEnable";
				
				public string MicAttenuationForTcoil { get; } = "MicAttenuationForTcoil";
				
				public string MicAttenuationForTcoilEnable { get; } = "MicAttenuationForTcoilEnable";
				
				public string NearEndListeningEnhancementUserDisable { get; } = "NearEndListeningEnhancementUserDisable";
				
				public string WlsCrosEn { get; } = "WlsCrosEn";
				
				public string WlsCrosRemoteMicEnable { get; } = "WlsCrosRemoteMicEnable";
				
				public string WlsCrosRemoteMicLevel { get; } = "WlsCrosRemoteMicLevel";
				
				public string WlsCrosType { get; } = "WlsCrosType";
			}
			
			public class AuxModeServiceProductInputs__3_1
			{
				public string CrosSender { get; } = "CrosSender";
				
				public string GainBandsAuxTcoil { get; } = "GainBandsAuxTcoil";
				
				public string NearEndListeningEnhancementAvailability { get; } = "NearEndListeningEnhancementAvailability";
			}
			
			public class AuxModeServiceClientOutputs__3_1
			{
				public string NearEndListeningEnhancementAvailable { get; } = "NearEndListeningEnhancementAvailable";
			}
			
			/// <summary>
			/// Commands identical in strings to 3_2 and 4_0.
			/// </summary>
			public class AuxModeServiceCommands__3_1
			{
				public AudioStreamingRemoteMicEnableCommand__3_1 AudioStreamingRemoteMicEnable { get; } = new AudioStreamingRemoteMicEnableCommand__3_1();
				
				public AudioStreamingTvBoxEnableCommand__3_1 AudioStreamingTvBoxEnable { get; } = new AudioStreamingTvBoxEnableCommand__3_1();

				public class AudioStreamingRemoteMicEnableCommand__3_1
				{
					public string Name { get; } = "AudioStreamingRemoteMicEnable";

					public AudioStreamingRemoteMicEnableCommandInputs__3_1 CommandInputs { get; } = new AudioStreamingRemoteMicEnableCommandInputs__3_1();

					public class AudioStreamingRemoteMicEnableCommandInputs__3_1
					{
						public string AsRmicOffOn { get; } = "AsRmicOffOn";
					}
				}

				public class AudioStreamingTvBoxEnableCommand__3_1
				{
					public string Name { get; } = "AudioStreamingTvBoxEnable";

					public AudioStreamingTvBoxEnableCommandInputs__3_1 CommandInputs { get; } = new AudioStreamingTvBoxEnableCommandInputs__3_1();

					public class AudioStreamingTvBoxEnableCommandInputs__3_1
					{
						public string AsTvBoxOffOn { get; } = "AsTvBoxOffOn";
					}
				}
			}
		}
		
		/// <summary>
		/// Version 3_0, the lowest version held here, with the same key strings as 3_1 and 3_2.
		/// </summary>
		public class AuxModeService__3_0
		{
			public AuxModeServiceClientInputs__3_0 ClientInputs { get; } = new AuxModeServiceClientInputs__3_0();
			
			public AuxModeServiceProductInputs__3_0 ProductInputs { get; } = new AuxModeServiceProductInputs__3_0();
			
			public AuxModeServiceClientOutputs__3_0 ClientOutputs { get; } = new AuxModeServiceClientOutputs__3_0();
			
			public AuxModeServiceCommands__3_0 Commands { get; } = new AuxModeServiceCommands__3_0();
			
			/// <summary>
			/// The eleven client input keys, matching 3_1 and 3_2.
			/// </summary>
			public class AuxModeServiceClientInputs__3_0
			{
				public string AuxMode { get; } = "AuxMode";
				
				public string CrosSenderType { get; } = "CrosSenderType";
				
				public string MicAttenuationForAudioStreaming { get; } = "MicAttenuationForAudioStreaming";
				
				public string MicAttenuationForAudioStreamingEnable { get; } = "MicAttenuationForAudioStreamingEnable";
				
				public string MicAttenuationForTcoil { get; } = "MicAttenuationForTcoil";
				
				public string MicAttenuationForTcoilEnable { get; } = "MicAttenuationForTcoilEnable";
				
				public string NearEndListeningEnhancementUserDisable { get; } = "NearEndListeningEnhancementUserDisable";
				
				public string WlsCrosEn { get; } = "WlsCrosEn";
				
				public string WlsCrosRemoteMicEnable { get; } = "WlsCrosRemoteMicEnable";
				
				public string WlsCrosRemoteMicLevel { get; } = "WlsCrosRemoteMicLevel";
				
				public string WlsCrosType { get; } = "WlsCrosType";
			}
			
			/// <summary>
			/// Product inputs unchanged from the other versions.
			/// </summary>
			public class AuxModeServiceProductInputs__3_0
			{
				public string CrosSender { get; } = "CrosSender";
				
				public string GainBandsAuxTcoil { get; } = "GainBandsAuxTcoil";
				
				public string NearEndListeningEnhancementAvailability { get; } = "NearEndListeningEnhancementAvailability";
			}
			
			public class AuxModeServiceClientOutputs__3_0
			{
				public string NearEndListeningEnhancementAvailable { get; } = "NearEndListeningEnhancementAvailable";
			}
			
			/// <summary>
			/// Commands unchanged from the other versions; each command carries one input key.
			/// </summary>
			public class AuxModeServiceCommands__3_0
			{
				public AudioStreamingRemoteMicEnableCommand__3_0 AudioStreamingRemoteMicEnable { get; } = new AudioStreamingRemoteMicEnableCommand__3_0();
				
				public AudioStreamingTvBoxEnableCommand__3_0 AudioStreamingTvBoxEnable { get; } = new AudioStreamingTvBoxEnableCommand__3_0();

				public class AudioStreamingRemoteMicEnableCommand__3_0
				{
					public string Name { get; } = "AudioStreamingRemoteMicEnable";

					public AudioStreamingRemoteMicEnableCommandInputs__3_0 CommandInputs { get; } = new AudioStreamingRemoteMicEnableCommandInputs__3_0();

					public class AudioStreamingRemoteMicEnableCommandInputs__3_0
					{
						public string AsRmicOffOn { get; } = "AsRmicOffOn";
					}
				}

				public class AudioStreamingTvBoxEnableCommand__3_0
				{
					public string Name { get; } = "AudioStreamingTvBoxEnable";

					public AudioStreamingTvBoxEnableCommandInputs__3_0 CommandInputs { get; } = new AudioStreamingTvBoxEnableCommandInputs__3_0();

					public class AudioStreamingTvBoxEnableCommandInputs__3_0
					{
						/// <summary>
						/// The last key of the 3_0 tree, matching the same property in every
						/// version.
						/// </summary>
						public string AsTvBoxOffOn { get; } = "AsTvBoxOffOn";
					}
				}
			}
		}
	}
}
#pragma warning restore

/*
 * Finds feature classes by reflection and wires them into one registry. AddHearingSystemFeatures
 * registers the concrete registry, resolves both interfaces to that same instance, and adds each
 * discovered feature type. UseHearingSystemFeatures then resolves each feature and registers it
 * under its type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Component.Contracts;
using Component.DeviceInteraction.Models;
using Component.DeviceInteraction.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Component.DeviceInteraction.Utils
{
	public static class HearingSystemFeatureRegistryExtensions
	{
		public static void AddHearingSystemFeatures(this IServiceCollection services)
		{
			services.AddSingleton<HearingSystemFeatureRegistry>();
			services.AddSingleton<IHearingSystemFeatureRegistry>(x => x.GetService<HearingSystemFeatureRegistry>());
			services.AddSingleton<IHearingSystemFeatureService>(x => x.GetService<HearingSystemFeatureRegistry>());

			foreach (var type in GetTypes<BaseHearingSystemFeature>())
				services.AddSingleton(type);
		}

		public static void UseHearingSystemFeatures(this IServiceProvider serviceProvider)
		{
			var registry = serviceProvider.GetService<IHearingSystemFeatureRegistry>();
			foreach (var type in GetTypes<BaseHearingSystemFeature>())
				registry.Register((BaseHearingSystemFeature)serviceProvider.GetService(type), type.Name);
		}

		static IEnumerable<Type> GetTypes<T>()
		{
			// Only direct subclasses of T in the executing assembly match; a class deriving from a
			// subclass is skipped. The assembly is scanned again on every call.
			return Assembly.GetExecutingAssembly().GetTypes().Where(t => t.BaseType?.AssemblyQualifiedName == typeof(T).AssemblyQualifiedName).ToList();
		}
	}
}

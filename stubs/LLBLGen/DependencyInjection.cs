// Stand-in for LLBLGen's dependency injection discovery (LLBLGen is not served): the program names the assemblies that
// hold [DependencyInjectionInfo] classes; Inject sets, on an object of a target type, the named property to an instance
// of the marked class (one shared instance for Singleton, a new one per target otherwise).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>The assemblies scanned for [DependencyInjectionInfo] classes.</summary>
	public class DependencyInjectionConfigInformation
	{
		readonly List<Assembly> _assemblies = new List<Assembly>();

		public IReadOnlyList<Assembly> Assemblies => _assemblies;

		public void AddAssembly(Assembly assembly)
		{
			if (!_assemblies.Contains(assembly)) _assemblies.Add(assembly);
			DependencyInjectionDiscoveryInformation.Reset();
		}
	}

	/// <summary>What the configured assemblies inject, and the injection itself.</summary>
	public static class DependencyInjectionDiscoveryInformation
	{
		static readonly object _sync = new object();
		static DependencyInjectionConfigInformation _config;
		static List<(Type Provider, DependencyInjectionInfoAttribute Info)> _injections;
		static readonly Dictionary<Type, object> _singletons = new Dictionary<Type, object>();

		public static DependencyInjectionConfigInformation ConfigInformation
		{
			get => _config;
			set { _config = value; Reset(); }
		}

		internal static void Reset()
		{
			lock (_sync) { _injections = null; _singletons.Clear(); }
		}

		/// <summary>Sets each property that a discovered class is injected into, for the object's type or its base types.</summary>
		public static void Inject(object target)
		{
			if (target == null || _config == null) return;
			List<(Type Provider, DependencyInjectionInfoAttribute Info)> injections;
			lock (_sync)
			{
				injections = _injections ?? (_injections = _config.Assemblies
					.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); } })
					.SelectMany(t => t.GetCustomAttributes<DependencyInjectionInfoAttribute>(false).Select(info => (t, info)))
					.ToList());
			}

			foreach (var (provider, info) in injections.Where(i => i.Info.TargetType.IsInstanceOfType(target)))
			{
				PropertyInfo property = target.GetType().GetProperty(info.PropertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (property == null || !property.CanWrite) continue;
				object instance;
				lock (_sync)
				{
					if (info.ContextType != DependencyInjectionContextType.Singleton) instance = Activator.CreateInstance(provider, true);
					else if (!_singletons.TryGetValue(provider, out instance)) _singletons[provider] = instance = Activator.CreateInstance(provider, true);
				}
				property.SetValue(target, instance);
			}
		}
	}
}

// Stand-in for SD.LLBLGen.Pro.ORMSupportClasses (not served by any registry): the provider bases the generated model
// derives from. Field infos are keyed on the FieldIndex enum (its type names the entity, its values name the fields),
// since the model hands its element and field names through decoders that are not decoded.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IFieldInfoProvider
	{
		IFieldInfo GetFieldInfo(Enum fieldIndex);
		IFieldInfo GetFieldInfo(string elementName, string elementFieldName);
		IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string elementName);
		IEntityFieldCore[] GetEntityFieldsArray(string elementName);
		Dictionary<string, int> GetFieldIndexes(int elementIndex);
	}

	/// <summary>Holds the model's field infos. The model registers them from several provider classes; the first lookup
	/// runs every registration method (Init...Info(s), ConstructElementFieldStructures...) of each provider class in the
	/// model's assembly, all into one shared store.</summary>
	public abstract class FieldInfoProviderBase : IFieldInfoProvider
	{
		static FieldInfoProviderBase _current;
		static readonly Dictionary<Type, SortedDictionary<int, FieldInfo>> _byEnum = new Dictionary<Type, SortedDictionary<int, FieldInfo>>();
		static readonly Dictionary<string, Type> _enumByElement = new Dictionary<string, Type>();
		static readonly Dictionary<string, Type> _enumByEntity = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
		static readonly HashSet<System.Reflection.Assembly> _loaded = new HashSet<System.Reflection.Assembly>();
		static readonly object _lock = new object();
		Type _currentEnum;
		static readonly Dictionary<Type, IEntityFields2> _made = new Dictionary<Type, IEntityFields2>();

		protected FieldInfoProviderBase() { if (_current == null) _current = this; }

		/// <summary>The model's provider (the first one created).</summary>
		public static FieldInfoProviderBase Current
		{
			get
			{
				if (_current == null)
				{
					// No entity was made yet: create the model's provider from the loaded assemblies.
					Type t = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
						.SelectMany(LoadableTypes)
						.FirstOrDefault(x => typeof(FieldInfoProviderBase).IsAssignableFrom(x) && !x.IsAbstract && !x.ContainsGenericParameters);
					if (t != null) Activator.CreateInstance(t, true);
				}
				_current?.EnsureLoaded();
				return _current;
			}
		}

		static readonly Dictionary<System.Reflection.Assembly, Type[]> _typesByAssembly = new Dictionary<System.Reflection.Assembly, Type[]>();

		/// <summary>The assembly's types that load: a program assembly can hold types whose fields name an assembly
		/// the runtime lacks (WPF under Mono), and GetTypes then throws for all of them.</summary>
		static Type[] LoadableTypes(System.Reflection.Assembly asm)
		{
			lock (_typesByAssembly)
			{
				if (!_typesByAssembly.TryGetValue(asm, out Type[] types))
				{
					try { types = asm.GetTypes(); }
					catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(x => x != null).ToArray(); }
					// Mono hands such types back too, and throws again when one is compared: those are dropped
					_typesByAssembly[asm] = types = types.Where(Loads).ToArray();
				}
				return types;
			}
		}

		static bool Loads(Type t)
		{
			try { return typeof(EntityBase2).IsAssignableFrom(t) || true; }
			catch (TypeLoadException) { return false; }
		}

		protected void InitClass(int numberOfElements) { }
		protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProvider) { }

		void EnsureLoaded()
		{
			System.Reflection.Assembly asm = GetType().Assembly;
			lock (_lock)
			{
				if (!_loaded.Add(asm)) return;
				// in a fixed order (provider, then method, by name), whatever the order of the files in the build
				foreach (Type t in LoadableTypes(asm).Where(t => typeof(FieldInfoProviderBase).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters).OrderBy(t => t.FullName, StringComparer.Ordinal))
				{
					FieldInfoProviderBase provider = t == GetType() ? this : (FieldInfoProviderBase)Activator.CreateInstance(t, true);
					List<System.Reflection.MethodInfo> registrations = t.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly)
						.Where(m => m.GetParameters().Length == 0 && m.ReturnType == typeof(void) && IsRegistration(m.Name)).ToList();
					// each once: not those that another registration method calls
					HashSet<System.Reflection.MethodBase> called = new HashSet<System.Reflection.MethodBase>(registrations.SelectMany(Callees));
					foreach (System.Reflection.MethodInfo m in registrations.Where(m => !called.Contains(m)).OrderBy(m => m.Name, StringComparer.Ordinal))
					{
						m.Invoke(provider, null);
					}
				}
			}
		}

		/// <summary>The methods a method calls (from its IL), so that a registration method that another one calls runs once.</summary>
		static IEnumerable<System.Reflection.MethodBase> Callees(System.Reflection.MethodInfo m)
		{
			byte[] il = m.GetMethodBody()?.GetILAsByteArray();
			if (il == null) yield break;
			for (int i = 0; i + 4 < il.Length; i++)
			{
				if (il[i] != 0x28 && il[i] != 0x6F) continue; // call, callvirt
				System.Reflection.MethodBase callee = null;
				try { callee = m.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1)); }
				catch (ArgumentException) { }
				if (callee != null) yield return callee;
			}
		}

		static bool IsRegistration(string name) => name.StartsWith("ConstructElementFieldStructures") && name.Length > 31
			|| name.StartsWith("Init") && (name.EndsWith("Info") || name.EndsWith("Infos"));

		/// <summary>Starts the fields of one entity: the enum names the entity (XFieldIndex → X).</summary>
		protected void AddFieldIndexEnumForElementName(Type fieldIndexEnumType, string elementName)
		{
			_currentEnum = fieldIndexEnumType;
			if (!string.IsNullOrEmpty(elementName)) _enumByElement[elementName] = fieldIndexEnumType;
			_enumByEntity[EntityNameOf(fieldIndexEnumType)] = fieldIndexEnumType;
			if (!_byEnum.ContainsKey(fieldIndexEnumType)) _byEnum[fieldIndexEnumType] = new SortedDictionary<int, FieldInfo>();
		}

		internal static string EntityNameOf(Type fieldIndexEnumType)
		{
			string n = fieldIndexEnumType.Name;
			return n.EndsWith("FieldIndex") ? n.Substring(0, n.Length - 10) : n;
		}

		protected void AddElementFieldInfo(string elementName, string elementFieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
		{
			Type enumType = !string.IsNullOrEmpty(elementName) && _enumByElement.TryGetValue(elementName, out Type t) ? t : _currentEnum;
			if (enumType == null) return;
			string name = Enum.GetName(enumType, fieldIndex);
			if (name == null) name = string.IsNullOrEmpty(elementFieldName) ? "Field" + fieldIndex : elementFieldName;
			FieldInfo info = new FieldInfo(EntityNameOf(enumType), name, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, scale, precision) { FieldIndexEnumType = enumType };
			if (!_byEnum.TryGetValue(enumType, out SortedDictionary<int, FieldInfo> infos)) _byEnum[enumType] = infos = new SortedDictionary<int, FieldInfo>();
			infos[fieldIndex] = info;
		}

		protected void AddElementFieldInfo(string elementName, string elementFieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, int scale, int precision)
			=> AddElementFieldInfo(elementName, elementFieldName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, (byte)scale, (byte)precision);

		/// <summary>The form generated with an int scale and a byte precision (as "0, ((byte)(19))").</summary>
		protected void AddElementFieldInfo(string elementName, string elementFieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, int scale, byte precision)
			=> AddElementFieldInfo(elementName, elementFieldName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, (byte)scale, precision);

		public IFieldInfo GetFieldInfo(Enum fieldIndex)
		{
			EnsureLoaded();
			Type enumType = fieldIndex.GetType();
			int index = Convert.ToInt32(fieldIndex);
			if (_byEnum.TryGetValue(enumType, out SortedDictionary<int, FieldInfo> infos) && infos.TryGetValue(index, out FieldInfo info)) return info;
			// no info registered: the field as the entity's own fields make it (typed from the entity's property)
			lock (_made)
			{
				if (!_made.TryGetValue(enumType, out IEntityFields2 made)) _made[enumType] = made = CreateFields(EntityNameOf(enumType), EntityTypeNamed(EntityNameOf(enumType) + "Entity"));
				if (made != null && index < made.Count && made[index]?.FieldInfo is FieldInfo madeInfo) return madeInfo;
			}
			return new FieldInfo(EntityNameOf(enumType), fieldIndex.ToString(), typeof(object), false, false, false, true, index, 0, 0, 0) { FieldIndexEnumType = enumType };
		}

		public IFieldInfo GetFieldInfo(string elementName, string elementFieldName)
		{
			Type enumType = EnumFor(elementName);
			if (enumType == null) return null;
			return _byEnum[enumType].Values.FirstOrDefault(i => i.Name == elementFieldName);
		}

		Type EnumFor(string elementName)
		{
			EnsureLoaded();
			if (elementName == null) return null;
			if (_enumByElement.TryGetValue(elementName, out Type t)) return t;
			if (_enumByEntity.TryGetValue(EntityNames.Plain(elementName), out t)) return t;
			// No field infos registered: the model's FieldIndex enum of that entity still gives its fields.
			t = LoadableTypes(GetType().Assembly).FirstOrDefault(x => x.IsEnum && x.Name == EntityNames.Plain(elementName) + "FieldIndex");
			if (t != null) _enumByEntity[EntityNames.Plain(elementName)] = t;
			return t;
		}

		public IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string elementName) => CreateFields(elementName, EntityTypeNamed(elementName));

		Type EntityTypeNamed(string entityName)
		{
			Type enumType = EnumFor(entityName);
			return enumType == null ? null : LoadableTypes(enumType.Assembly).FirstOrDefault(t => t.Name == entityName && typeof(EntityBase2).IsAssignableFrom(t));
		}
		public IEntityFieldCore[] GetEntityFieldsArray(string elementName) => CreateFields(elementName, null)?.GetAsEntityFieldCoreArray();
		public Dictionary<string, int> GetFieldIndexes(int elementIndex) => new Dictionary<string, int>();

		/// <summary>All known entity names with their field infos, for creating the schema.</summary>
		public IEnumerable<KeyValuePair<string, IList<FieldInfo>>> AllEntities()
		{
			EnsureLoaded();
			// Every entity class of the model with a FieldIndex enum, its fields as CreateFields makes them.
			foreach (Type entityType in LoadableTypes(GetType().Assembly).Where(t => typeof(EntityBase2).IsAssignableFrom(t) && !t.IsAbstract && t.Name.EndsWith("Entity")))
			{
				IEntityFields2 fields = EnumFor(entityType.Name) == null ? null : CreateFields(entityType.Name, entityType);
				if (fields == null || fields.Count == 0) continue;
				yield return new KeyValuePair<string, IList<FieldInfo>>(EntityNames.Plain(entityType.Name), fields.GetAsEntityFieldCoreArray().Select(f => (FieldInfo)f.FieldInfo).ToList());
			}
		}

		/// <summary>Fresh fields for an entity: one per value of its FieldIndex enum, typed from the field info or else the entity's property.</summary>
		internal IEntityFields2 CreateFields(string elementName, Type entityType)
		{
			Type enumType = EnumFor(elementName);
			if (enumType == null) return null;
			_byEnum.TryGetValue(enumType, out SortedDictionary<int, FieldInfo> infos);
			int[] values = Enum.GetValues(enumType).Cast<object>().Select(Convert.ToInt32).Where(v => v >= 0).Distinct().ToArray();
			int count = Math.Max(values.Length == 0 ? 0 : values.Max() + 1, infos == null || infos.Count == 0 ? 0 : infos.Keys.Max() + 1);
			string last = Enum.GetName(enumType, count - 1);
			if (last == "AmountOfFields" || last == "AmountOfFieldsInEntity") count--;
			EntityFields2 fields = new EntityFields2(count);
			for (int i = 0; i < count; i++)
			{
				FieldInfo info = null;
				if (infos == null || !infos.TryGetValue(i, out info))
				{
					string name = Enum.GetName(enumType, i) ?? "Field" + i;
					Type type = entityType?.GetProperty(name)?.PropertyType ?? typeof(string);
					// Without a registered info, the entity's own "<Entity>ID" at index 0 is taken as its numbered key (unless a registered field is the key).
					bool key = i == 0 && name == EntityNameOf(enumType) + "ID" && (type == typeof(long) || type == typeof(int)) && (infos == null || !infos.Values.Any(x => x.IsPrimaryKey));
					info = new FieldInfo(EntityNameOf(enumType), name, type, key, false, key, !key, i, 0, 0, 0) { FieldIndexEnumType = enumType };
				}
				fields[i] = new EntityField2(info);
			}
			return fields;
		}

		internal static IEntityFields2 CreateFieldsFor(string entityName, Type entityType = null) => Current?.CreateFields(entityName, entityType);

		/// <summary>The model's entity classes deriving from the given entity's class (its sub types at any depth), each with fields.</summary>
		internal static List<Type> SubTypesOf(string entityName)
		{
			FieldInfoProviderBase current = Current;
			Type type = current?.EntityTypeNamed(EntityNames.Plain(entityName) + "Entity");
			if (type == null) return new List<Type>();
			lock (_subTypes)
			{
				// found once a type: the fetches through a super type ask on every fetch; the model's entity classes are
				// picked by name first, as asking a type whose base doesn't load (a WPF window under Mono) throws
				if (!_subTypes.TryGetValue(type, out List<Type> subs))
					_subTypes[type] = subs = LoadableTypes(type.Assembly).Where(t => t.Name.EndsWith("Entity") && t != type && !t.IsAbstract && current.EnumFor(t.Name) != null && type.IsAssignableFrom(t))
						.OrderBy(t => t.Name, StringComparer.Ordinal).ToList();
				return subs;
			}
		}
		static readonly Dictionary<Type, List<Type>> _subTypes = new Dictionary<Type, List<Type>>();
	}

	public interface IFieldPersistenceInfo
	{
		string SourceObjectName { get; }
		string SourceColumnName { get; }
		bool SourceColumnIsNullable { get; }
		Type ActualDotNetType { get; }
	}

	public interface IPersistenceInfoProvider
	{
		IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName);
		IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(string elementName);
	}

	class FieldPersistenceInfo : IFieldPersistenceInfo
	{
		public string SourceObjectName { get; set; }
		public string SourceColumnName { get; set; }
		public bool SourceColumnIsNullable { get; set; }
		public Type ActualDotNetType { get; set; }
	}

	/// <summary>Base of the generated persistence info providers. The model's table and column names are hidden, so
	/// they are kept as given and the database names come from the entity and field names (see FieldInfoProviderBase).</summary>
	public abstract class PersistenceInfoProviderBase : IPersistenceInfoProvider
	{
		readonly List<FieldPersistenceInfo> _fields = new List<FieldPersistenceInfo>();
		readonly HashSet<string> _elements = new HashSet<string>();

		protected void InitClass(int numberOfElements) { }
		protected void InitClass() { }

		protected void AddElementMapping(string elementName, string catalogName, string schemaName, string elementTargetName, int numberOfFields) => _elements.Add(elementName ?? "");
		protected void AddElementMapping(string elementName, string catalogName, string schemaName, string elementTargetName, int numberOfFields, int indexOfIdentityField) => _elements.Add(elementName ?? "");

		protected void AddElementFieldMapping(string elementName, string elementFieldName, string sourceColumnName, bool isSourceColumnNullable, object sourceColumnDbType, int sourceColumnMaxLength, int sourceColumnScale, int sourceColumnPrecision, bool isIdentity, string identityValueSequenceName, object typeConverterToUse, Type actualDotNetType, int fieldIndex)
		{
			_fields.Add(new FieldPersistenceInfo { SourceObjectName = elementName, SourceColumnName = sourceColumnName, SourceColumnIsNullable = isSourceColumnNullable, ActualDotNetType = actualDotNetType });
		}

		public IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName)
		{
			IFieldInfo info = FieldInfoProviderBase.Current?.GetFieldInfo(elementName, fieldName);
			return info == null ? null : new FieldPersistenceInfo { SourceObjectName = EntityNames.Plain(info.ContainingObjectName), SourceColumnName = info.Name, SourceColumnIsNullable = info.IsNullable, ActualDotNetType = info.DataType };
		}

		public IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(string elementName)
		{
			IEntityFields2 fields = FieldInfoProviderBase.CreateFieldsFor(elementName);
			return fields == null ? new IFieldPersistenceInfo[0] : fields.GetAsEntityFieldCoreArray().Select(f => GetFieldPersistenceInfo(elementName, f.Name)).ToArray();
		}
	}
}

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>The type converter a field mapping names for a decimal column held as a double in the entity:
	/// the column's decimal value becomes the field's double and back.</summary>
	public class DoubleDecimalConverter : System.ComponentModel.TypeConverter
	{
		public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType) =>
			sourceType == typeof(decimal) || sourceType == typeof(double);

		public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType) =>
			destinationType == typeof(decimal) || destinationType == typeof(double);

		public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) =>
			value == null || value is DBNull ? null : (object)Convert.ToDouble(value, culture ?? System.Globalization.CultureInfo.InvariantCulture);

		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) =>
			value == null ? null : destinationType == typeof(double)
				? Convert.ToDouble(value, culture ?? System.Globalization.CultureInfo.InvariantCulture)
				: (object)Convert.ToDecimal(value, culture ?? System.Globalization.CultureInfo.InvariantCulture);

		public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues) => 0.0;
	}
}

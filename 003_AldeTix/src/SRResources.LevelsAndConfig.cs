/*
 * Exposes a fixed, read-only catalogue of level assets as typed static handles. The static
 * constructor of Levels fills one ReadOnlyCollection of TypeSafe.Resource entries, and each
 * property reads one slot of it by position and casts it to Resource<LevelSetupSO>. Config, nested
 * inside Levels, holds two more handles in its own list, one of them typed LevelDifficultySO.
 * GetContents returns a class's own list, while GetContentsRecursive builds a combined list once
 * and then reuses it, with Levels' entries first and Config's after them. The generic variants and
 * the unload methods pass one of these lists to TypeSafeUtil, so what they reach depends on which
 * list they take. Because properties index by position, the order of the constructor's array and
 * the numbers inside the properties must change together.
 */
using System.Collections.Generic;

public sealed partial class SRResources
{
	public sealed partial class Levels
	{
		/// <summary>
		/// Each property returns the entry at a fixed position in the list built by the static
		/// constructor, and the property names do not follow that order. For example, _114 reads
		/// index 186, which is the 187th array element, built from "114" and "Levels/114". The cast
		/// to Resource&lt;LevelSetupSO&gt; throws InvalidCastException if the slot holds another
		/// resource type. Inserting or removing an array element shifts every later index, so the
		/// change must be mirrored here.
		/// </summary>
		public static TypeSafe.Resource<LevelSetupSO> _114 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[186]; } }
		public static TypeSafe.Resource<LevelSetupSO> _192 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[187]; } }
		public static TypeSafe.Resource<LevelSetupSO> _220 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[188]; } }
		public static TypeSafe.Resource<LevelSetupSO> _47 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[189]; } }
		public static TypeSafe.Resource<LevelSetupSO> _140 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[190]; } }
		public static TypeSafe.Resource<LevelSetupSO> _205 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[191]; } }
		public static TypeSafe.Resource<LevelSetupSO> _211 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[192]; } }
		public static TypeSafe.Resource<LevelSetupSO> _21 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[193]; } }
		public static TypeSafe.Resource<LevelSetupSO> _218 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[194]; } }
		public static TypeSafe.Resource<LevelSetupSO> _36 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[195]; } }
		public static TypeSafe.Resource<LevelSetupSO> _165 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[196]; } }
		public static TypeSafe.Resource<LevelSetupSO> _55 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[197]; } }
		public static TypeSafe.Resource<LevelSetupSO> _53 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[198]; } }
		public static TypeSafe.Resource<LevelSetupSO> _86 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[199]; } }
		public static TypeSafe.Resource<LevelSetupSO> _213 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[200]; } }
		/// <summary>
		/// _669 reads index 201, the element built from "669". Counting up from _114 at 186, each
		/// following property adds one, so the properties and the array stay in step only while
		/// both keep this order.
		/// </summary>
		public static TypeSafe.Resource<LevelSetupSO> _669 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[201]; } }
		public static TypeSafe.Resource<LevelSetupSO> _667 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[202]; } }
		public static TypeSafe.Resource<LevelSetupSO> _22 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[203]; } }
		public static TypeSafe.Resource<LevelSetupSO> _83 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[204]; } }
		public static TypeSafe.Resource<LevelSetupSO> _64 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[205]; } }
		public static TypeSafe.Resource<LevelSetupSO> _131 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[206]; } }
		public static TypeSafe.Resource<LevelSetupSO> _138 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[207]; } }
		public static TypeSafe.Resource<LevelSetupSO> _135 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[208]; } }
		public static TypeSafe.Resource<LevelSetupSO> _214 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[209]; } }
		public static TypeSafe.Resource<LevelSetupSO> _63 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[210]; } }
		public static TypeSafe.Resource<LevelSetupSO> _71 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[211]; } }
		/// <summary>
		/// _3 reads index 212, and its neighbours _71 at 211 and _175 at 213 show that consecutive
		/// indices carry unrelated numbers in their names.
		/// </summary>
		public static TypeSafe.Resource<LevelSetupSO> _3 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[212]; } }
		public static TypeSafe.Resource<LevelSetupSO> _175 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[213]; } }
		public static TypeSafe.Resource<LevelSetupSO> _103 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[214]; } }
		public static TypeSafe.Resource<LevelSetupSO> _222 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[215]; } }
		public static TypeSafe.Resource<LevelSetupSO> _56 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[216]; } }
		public static TypeSafe.Resource<LevelSetupSO> _54 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[217]; } }
		public static TypeSafe.Resource<LevelSetupSO> _31 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[218]; } }
		/// <summary>
		/// _1 reads index 219, even though the element for "1" sits near the end of the array
		/// rather than at its start; the mapping is by position alone.
		/// </summary>
		public static TypeSafe.Resource<LevelSetupSO> _1 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[219]; } }
		public static TypeSafe.Resource<LevelSetupSO> _160 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[220]; } }
		public static TypeSafe.Resource<LevelSetupSO> _148 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[221]; } }
		public static TypeSafe.Resource<LevelSetupSO> _46 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[222]; } }
		public static TypeSafe.Resource<LevelSetupSO> _66 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[223]; } }
		public static TypeSafe.Resource<LevelSetupSO> _121 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[224]; } }
		public static TypeSafe.Resource<LevelSetupSO> _96 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[225]; } }
		public static TypeSafe.Resource<LevelSetupSO> _219 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[226]; } }
		public static TypeSafe.Resource<LevelSetupSO> _155 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[227]; } }
		public static TypeSafe.Resource<LevelSetupSO> _13 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[228]; } }
		public static TypeSafe.Resource<LevelSetupSO> _58 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[229]; } }
		public static TypeSafe.Resource<LevelSetupSO> _162 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[230]; } }
		public static TypeSafe.Resource<LevelSetupSO> _28 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[231]; } }
		public static TypeSafe.Resource<LevelSetupSO> _104 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[232]; } }
		public static TypeSafe.Resource<LevelSetupSO> _141 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[233]; } }
		public static TypeSafe.Resource<LevelSetupSO> _201 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[234]; } }
		public static TypeSafe.Resource<LevelSetupSO> _178 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[235]; } }
		public static TypeSafe.Resource<LevelSetupSO> _112 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[236]; } }
		public static TypeSafe.Resource<LevelSetupSO> _151 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[237]; } }
		/// <summary>
		/// _16 reads index 238, the last element of the constructor's array, so this is the highest
		/// valid index. An index past it would make the ReadOnlyCollection indexer throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static TypeSafe.Resource<LevelSetupSO> _16 { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[238]; } }

		/// <summary>
		/// Returns the shared read-only collection itself rather than a copy, so every caller sees
		/// the same instance. Adding or removing through the IList interface throws
		/// NotSupportedException because it is a ReadOnlyCollection.
		/// </summary>
		public static IList<TypeSafe.IResource> GetContents()
		{
			return __ts_internal_resources;
		}

		/// <summary>
		/// Flattens Levels and its nested Config into one list and memoises it. The first call pays
		/// for the copy, and later calls return that same List object.
		/// </summary>
		public static IList<TypeSafe.IResource> GetContentsRecursive()
		{
			// A non-null cache means an earlier call finished building the list, so it is returned
			// as is. Any later change to the source lists would not show up in it.
			if (__ts_internal_recursiveLookupCache != null) { return __ts_internal_recursiveLookupCache; }
			// A new List is needed here rather than the read-only collection, because the combined
			// contents come from two separate lists.
			var list = new List<TypeSafe.IResource>();
			// Levels' own entries go first, so positions 0 to 238 of the combined list match the
			// indices used by the properties above.
			list.AddRange(GetContents());
			// Config's entries are appended after them, taken from Config's own recursive method,
			// which fills Config's cache as a side effect. For example, if Config holds exactly
			// the two entries its properties read, the result has 241 elements, with LevelTemplate
			// at 239 and LevelDifficultySO at 240.
			list.AddRange(SRResources.Levels.Config.GetContentsRecursive());
			// The cache is stored only after both AddRange calls succeed. An exception while
			// copying therefore leaves it null, and the next call starts over.
			__ts_internal_recursiveLookupCache = list;
			return __ts_internal_recursiveLookupCache;
		}

		/// <summary>
		/// Generic form over this class's own list only. It forwards to
		/// TypeSafeUtil.GetResourcesOfType with TResource, and the constraint limits TResource to
		/// UnityEngine.Object types. Every element of Levels' list was constructed as
		/// Resource&lt;LevelSetupSO&gt;, so Config's LevelDifficultySO handle never reaches this
		/// call.
		/// </summary>
		public static List<TypeSafe.Resource<TResource>> GetContents<TResource>()
		where TResource : UnityEngine.Object
		{
			return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
		}

		/// <summary>
		/// Same forwarding as the generic GetContents, but fed the combined, cached list. Its input
		/// is therefore the one that includes Config's entries, such as the LevelDifficultySO
		/// handle.
		/// </summary>
		public static List<TypeSafe.Resource<TResource>> GetContentsRecursive<TResource>()
		where TResource : UnityEngine.Object
		{
			return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
		}

		/// <summary>
		/// Passes only Levels' own list to TypeSafeUtil.UnloadAll, so Config's entries are not part
		/// of what it receives.
		/// </summary>
		public static void UnloadAll()
		{
			TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
		}

		/// <summary>
		/// Differs from UnloadAll only in its input: the combined list from GetContentsRecursive.
		/// That call also builds and caches the list if no earlier call has.
		/// </summary>
		void UnloadAllRecursive()
		{
			TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive());
		}

		/// <summary>
		/// C# runs this static constructor once, before the first access to any static member of
		/// Levels, so every property and GetContents call above sees the list already filled. It
		/// does not initialise Config, because a nested class has its own static initialisation.
		/// </summary>
		static Levels()
		{
			// The local array is wrapped in a ReadOnlyCollection, so callers of GetContents cannot
			// replace or reorder the slots the properties depend on. Each element pairs a short
			// string with the same string prefixed by "Levels/". Positions count from 0 in written
			// order, so the element for "90" is index 0 and the one for "16" is index 238.
			__ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<TypeSafe.IResource>(new TypeSafe.IResource[]
			{
				new TypeSafe.Resource<LevelSetupSO>("90", "Levels/90"),
				new TypeSafe.Resource<LevelSetupSO>("182", "Levels/182"),
				new TypeSafe.Resource<LevelSetupSO>("196", "Levels/196"),
				new TypeSafe.Resource<LevelSetupSO>("40", "Levels/40"),
				new TypeSafe.Resource<LevelSetupSO>("97", "Levels/97"),
				new TypeSafe.Resource<LevelSetupSO>("130", "Levels/130"),
				new TypeSafe.Resource<LevelSetupSO>("134", "Levels/134"),
				new TypeSafe.Resource<LevelSetupSO>("26", "Levels/26"),
				new TypeSafe.Resource<LevelSetupSO>("111", "Levels/111"),
				new TypeSafe.Resource<LevelSetupSO>("100", "Levels/100"),
				new TypeSafe.Resource<LevelSetupSO>("224", "Levels/224"),
				new TypeSafe.Resource<LevelSetupSO>("38", "Levels/38"),
				new TypeSafe.Resource<LevelSetupSO>("65", "Levels/65"),
				new TypeSafe.Resource<LevelSetupSO>("229", "Levels/229"),
				new TypeSafe.Resource<LevelSetupSO>("147", "Levels/147"),
				new TypeSafe.Resource<LevelSetupSO>("139", "Levels/139"),
				new TypeSafe.Resource<LevelSetupSO>("190", "Levels/190"),
				new TypeSafe.Resource<LevelSetupSO>("9", "Levels/9"),
				new TypeSafe.Resource<LevelSetupSO>("166", "Levels/166"),
				new TypeSafe.Resource<LevelSetupSO>("185", "Levels/185"),
				new TypeSafe.Resource<LevelSetupSO>("145", "Levels/145"),
				new TypeSafe.Resource<LevelSetupSO>("221", "Levels/221"),
				new TypeSafe.Resource<LevelSetupSO>("204", "Levels/204"),
				new TypeSafe.Resource<LevelSetupSO>("89", "Levels/89"),
				new TypeSafe.Resource<LevelSetupSO>("127", "Levels/127"),
				new TypeSafe.Resource<LevelSetupSO>("19", "Levels/19"),
				new TypeSafe.Resource<LevelSetupSO>("80", "Levels/80"),
				new TypeSafe.Resource<LevelSetupSO>("98", "Levels/98"),
				new TypeSafe.Resource<LevelSetupSO>("75", "Levels/75"),
				new TypeSafe.Resource<LevelSetupSO>("93", "Levels/93"),
				new TypeSafe.Resource<LevelSetupSO>("133", "Levels/133"),
				new TypeSafe.Resource<LevelSetupSO>("206", "Levels/206"),
				new TypeSafe.Resource<LevelSetupSO>("187", "Levels/187"),
				new TypeSafe.Resource<LevelSetupSO>("69", "Levels/69"),
				new TypeSafe.Resource<LevelSetupSO>("153", "Levels/153"),
				new TypeSafe.Resource<LevelSetupSO>("62", "Levels/62"),
				new TypeSafe.Resource<LevelSetupSO>("191", "Levels/191"),
				new TypeSafe.Resource<LevelSetupSO>("225", "Levels/225"),
				new TypeSafe.Resource<LevelSetupSO>("110", "Levels/110"),
				new TypeSafe.Resource<LevelSetupSO>("125", "Levels/125"),
				new TypeSafe.Resource<LevelSetupSO>("146", "Levels/146"),
				new TypeSafe.Resource<LevelSetupSO>("128", "Levels/128"),
				new TypeSafe.Resource<LevelSetupSO>("193", "Levels/193"),
				new TypeSafe.Resource<LevelSetupSO>("32", "Levels/32"),
				new TypeSafe.Resource<LevelSetupSO>("82", "Levels/82"),
				new TypeSafe.Resource<LevelSetupSO>("179", "Levels/179"),
				new TypeSafe.Resource<LevelSetupSO>("59", "Levels/59"),
				new TypeSafe.Resource<LevelSetupSO>("30", "Levels/30"),
				new TypeSafe.Resource<LevelSetupSO>("668", "Levels/668"),
				new TypeSafe.Resource<LevelSetupSO>("231", "Levels/231"),
				new TypeSafe.Resource<LevelSetupSO>("184", "Levels/184"),
				new TypeSafe.Resource<LevelSetupSO>("173", "Levels/173"),
				new TypeSafe.Resource<LevelSetupSO>("73", "Levels/73"),
				new TypeSafe.Resource<LevelSetupSO>("105", "Levels/105"),
				new TypeSafe.Resource<LevelSetupSO>("33", "Levels/33"),
				new TypeSafe.Resource<LevelSetupSO>("163", "Levels/163"),
				new TypeSafe.Resource<LevelSetupSO>("77", "Levels/77"),
				new TypeSafe.Resource<LevelSetupSO>("198", "Levels/198"),
				new TypeSafe.Resource<LevelSetupSO>("197", "Levels/197"),
				new TypeSafe.Resource<LevelSetupSO>("217", "Levels/217"),
				new TypeSafe.Resource<LevelSetupSO>("74", "Levels/74"),
				new TypeSafe.Resource<LevelSetupSO>("142", "Levels/142"),
				new TypeSafe.Resource<LevelSetupSO>("177", "Levels/177"),
				new TypeSafe.Resource<LevelSetupSO>("195", "Levels/195"),
				new TypeSafe.Resource<LevelSetupSO>("45", "Levels/45"),
				new TypeSafe.Resource<LevelSetupSO>("11", "Levels/11"),
				new TypeSafe.Resource<LevelSetupSO>("199", "Levels/199"),
				new TypeSafe.Resource<LevelSetupSO>("208", "Levels/208"),
				new TypeSafe.Resource<LevelSetupSO>("209", "Levels/209"),
				new TypeSafe.Resource<LevelSetupSO>("92", "Levels/92"),
				new TypeSafe.Resource<LevelSetupSO>("41", "Levels/41"),
				new TypeSafe.Resource<LevelSetupSO>("2", "Levels/2"),
				new TypeSafe.Resource<LevelSetupSO>("207", "Levels/207"),
				new TypeSafe.Resource<LevelSetupSO>("171", "Levels/171"),
				new TypeSafe.Resource<LevelSetupSO>("181", "Levels/181"),
				new TypeSafe.Resource<LevelSetupSO>("170", "Levels/170"),
				new TypeSafe.Resource<LevelSetupSO>("116", "Levels/116"),
				new TypeSafe.Resource<LevelSetupSO>("15", "Levels/15"),
				new TypeSafe.Resource<LevelSetupSO>("137", "Levels/137"),
				new TypeSafe.Resource<LevelSetupSO>("49", "Levels/49"),
				new TypeSafe.Resource<LevelSetupSO>("23", "Levels/23"),
				new TypeSafe.Resource<LevelSetupSO>("228", "Levels/228"),
				new TypeSafe.Resource<LevelSetupSO>("18", "Levels/18"),
				new TypeSafe.Resource<LevelSetupSO>("7", "Levels/7"),
				new TypeSafe.Resource<LevelSetupSO>("52", "Levels/52"),
				new TypeSafe.Resource<LevelSetupSO>("118", "Levels/118"),
				new TypeSafe.Resource<LevelSetupSO>("44", "Levels/44"),
				new TypeSafe.Resource<LevelSetupSO>("102", "Levels/102"),
				new TypeSafe.Resource<LevelSetupSO>("156", "Levels/156"),
				new TypeSafe.Resource<LevelSetupSO>("203", "Levels/203"),
				new TypeSafe.Resource<LevelSetupSO>("215", "Levels/215"),
				new TypeSafe.Resource<LevelSetupSO>("109", "Levels/109"),
				new TypeSafe.Resource<LevelSetupSO>("42", "Levels/42"),
				new TypeSafe.Resource<LevelSetupSO>("176", "Levels/176"),
				new TypeSafe.Resource<LevelSetupSO>("60", "Levels/60"),
				new TypeSafe.Resource<LevelSetupSO>("72", "Levels/72"),
				new TypeSafe.Resource<LevelSetupSO>("164", "Levels/164"),
				new TypeSafe.Resource<LevelSetupSO>("6", "Levels/6"),
				new TypeSafe.Resource<LevelSetupSO>("122", "Levels/122"),
				new TypeSafe.Resource<LevelSetupSO>("123", "Levels/123"),
				new TypeSafe.Resource<LevelSetupSO>("167", "Levels/167"),
				new TypeSafe.Resource<LevelSetupSO>("157", "Levels/157"),
				new TypeSafe.Resource<LevelSetupSO>("57", "Levels/57"),
				new TypeSafe.Resource<LevelSetupSO>("136", "Levels/136"),
				new TypeSafe.Resource<LevelSetupSO>("8", "Levels/8"),
				new TypeSafe.Resource<LevelSetupSO>("230", "Levels/230"),
				new TypeSafe.Resource<LevelSetupSO>("25", "Levels/25"),
				new TypeSafe.Resource<LevelSetupSO>("124", "Levels/124"),
				new TypeSafe.Resource<LevelSetupSO>("12", "Levels/12"),
				new TypeSafe.Resource<LevelSetupSO>("10", "Levels/10"),
				new TypeSafe.Resource<LevelSetupSO>("194", "Levels/194"),
				new TypeSafe.Resource<LevelSetupSO>("232", "Levels/232"),
				new TypeSafe.Resource<LevelSetupSO>("88", "Levels/88"),
				new TypeSafe.Resource<LevelSetupSO>("223", "Levels/223"),
				new TypeSafe.Resource<LevelSetupSO>("233", "Levels/233"),
				new TypeSafe.Resource<LevelSetupSO>("14", "Levels/14"),
				new TypeSafe.Resource<LevelSetupSO>("29", "Levels/29"),
				new TypeSafe.Resource<LevelSetupSO>("227", "Levels/227"),
				new TypeSafe.Resource<LevelSetupSO>("107", "Levels/107"),
				new TypeSafe.Resource<LevelSetupSO>("210", "Levels/210"),
				new TypeSafe.Resource<LevelSetupSO>("152", "Levels/152"),
				new TypeSafe.Resource<LevelSetupSO>("68", "Levels/68"),
				new TypeSafe.Resource<LevelSetupSO>("95", "Levels/95"),
				new TypeSafe.Resource<LevelSetupSO>("150", "Levels/150"),
				new TypeSafe.Resource<LevelSetupSO>("17", "Levels/17"),
				new TypeSafe.Resource<LevelSetupSO>("226", "Levels/226"),
				new TypeSafe.Resource<LevelSetupSO>("333", "Levels/333"),
				new TypeSafe.Resource<LevelSetupSO>("51", "Levels/51"),
				new TypeSafe.Resource<LevelSetupSO>("129", "Levels/129"),
				new TypeSafe.Resource<LevelSetupSO>("158", "Levels/158"),
				new TypeSafe.Resource<LevelSetupSO>("144", "Levels/144"),
				new TypeSafe.Resource<LevelSetupSO>("189", "Levels/189"),
				new TypeSafe.Resource<LevelSetupSO>("183", "Levels/183"),
				new TypeSafe.Resource<LevelSetupSO>("99", "Levels/99"),
				new TypeSafe.Resource<LevelSetupSO>("159", "Levels/159"),
				new TypeSafe.Resource<LevelSetupSO>("202", "Levels/202"),
				new TypeSafe.Resource<LevelSetupSO>("SafetyLevel", "Levels/SafetyLevel"),
				new TypeSafe.Resource<LevelSetupSO>("24", "Levels/24"),
				new TypeSafe.Resource<LevelSetupSO>("115", "Levels/115"),
				new TypeSafe.Resource<LevelSetupSO>("334", "Levels/334"),
				new TypeSafe.Resource<LevelSetupSO>("35", "Levels/35"),
				new TypeSafe.Resource<LevelSetupSO>("172", "Levels/172"),
				new TypeSafe.Resource<LevelSetupSO>("216", "Levels/216"),
				new TypeSafe.Resource<LevelSetupSO>("106", "Levels/106"),
				new TypeSafe.Resource<LevelSetupSO>("200", "Levels/200"),
				new TypeSafe.Resource<LevelSetupSO>("117", "Levels/117"),
				new TypeSafe.Resource<LevelSetupSO>("188", "Levels/188"),
				new TypeSafe.Resource<LevelSetupSO>("113", "Levels/113"),
				new TypeSafe.Resource<LevelSetupSO>("212", "Levels/212"),
				new TypeSafe.Resource<LevelSetupSO>("91", "Levels/91"),
				new TypeSafe.Resource<LevelSetupSO>("85", "Levels/85"),
				new TypeSafe.Resource<LevelSetupSO>("94", "Levels/94"),
				new TypeSafe.Resource<LevelSetupSO>("168", "Levels/168"),
				new TypeSafe.Resource<LevelSetupSO>("161", "Levels/161"),
				new TypeSafe.Resource<LevelSetupSO>("108", "Levels/108"),
				new TypeSafe.Resource<LevelSetupSO>("5", "Levels/5"),
				new TypeSafe.Resource<LevelSetupSO>("154", "Levels/154"),
				new TypeSafe.Resource<LevelSetupSO>("79", "Levels/79"),
				new TypeSafe.Resource<LevelSetupSO>("76", "Levels/76"),
				new TypeSafe.Resource<LevelSetupSO>("61", "Levels/61"),
				new TypeSafe.Resource<LevelSetupSO>("174", "Levels/174"),
				new TypeSafe.Resource<LevelSetupSO>("50", "Levels/50"),
				new TypeSafe.Resource<LevelSetupSO>("126", "Levels/126"),
				new TypeSafe.Resource<LevelSetupSO>("120", "Levels/120"),
				new TypeSafe.Resource<LevelSetupSO>("37", "Levels/37"),
				new TypeSafe.Resource<LevelSetupSO>("169", "Levels/169"),
				new TypeSafe.Resource<LevelSetupSO>("186", "Levels/186"),
				new TypeSafe.Resource<LevelSetupSO>("4", "Levels/4"),
				new TypeSafe.Resource<LevelSetupSO>("132", "Levels/132"),
				new TypeSafe.Resource<LevelSetupSO>("101", "Levels/101"),
				new TypeSafe.Resource<LevelSetupSO>("84", "Levels/84"),
				new TypeSafe.Resource<LevelSetupSO>("27", "Levels/27"),
				new TypeSafe.Resource<LevelSetupSO>("149", "Levels/149"),
				new TypeSafe.Resource<LevelSetupSO>("34", "Levels/34"),
				new TypeSafe.Resource<LevelSetupSO>("39", "Levels/39"),
				new TypeSafe.Resource<LevelSetupSO>("119", "Levels/119"),
				new TypeSafe.Resource<LevelSetupSO>("81", "Levels/81"),
				new TypeSafe.Resource<LevelSetupSO>("78", "Levels/78"),
				new TypeSafe.Resource<LevelSetupSO>("87", "Levels/87"),
				new TypeSafe.Resource<LevelSetupSO>("43", "Levels/43"),
				new TypeSafe.Resource<LevelSetupSO>("143", "Levels/143"),
				new TypeSafe.Resource<LevelSetupSO>("180", "Levels/180"),
				new TypeSafe.Resource<LevelSetupSO>("48", "Levels/48"),
				new TypeSafe.Resource<LevelSetupSO>("67", "Levels/67"),
				new TypeSafe.Resource<LevelSetupSO>("20", "Levels/20"),
				new TypeSafe.Resource<LevelSetupSO>("70", "Levels/70"),
				new TypeSafe.Resource<LevelSetupSO>("114", "Levels/114"),
				new TypeSafe.Resource<LevelSetupSO>("192", "Levels/192"),
				new TypeSafe.Resource<LevelSetupSO>("220", "Levels/220"),
				new TypeSafe.Resource<LevelSetupSO>("47", "Levels/47"),
				new TypeSafe.Resource<LevelSetupSO>("140", "Levels/140"),
				new TypeSafe.Resource<LevelSetupSO>("205", "Levels/205"),
				new TypeSafe.Resource<LevelSetupSO>("211", "Levels/211"),
				new TypeSafe.Resource<LevelSetupSO>("21", "Levels/21"),
				new TypeSafe.Resource<LevelSetupSO>("218", "Levels/218"),
				new TypeSafe.Resource<LevelSetupSO>("36", "Levels/36"),
				new TypeSafe.Resource<LevelSetupSO>("165", "Levels/165"),
				new TypeSafe.Resource<LevelSetupSO>("55", "Levels/55"),
				new TypeSafe.Resource<LevelSetupSO>("53", "Levels/53"),
				new TypeSafe.Resource<LevelSetupSO>("86", "Levels/86"),
				new TypeSafe.Resource<LevelSetupSO>("213", "Levels/213"),
				new TypeSafe.Resource<LevelSetupSO>("669", "Levels/669"),
				new TypeSafe.Resource<LevelSetupSO>("667", "Levels/667"),
				new TypeSafe.Resource<LevelSetupSO>("22", "Levels/22"),
				new TypeSafe.Resource<LevelSetupSO>("83", "Levels/83"),
				new TypeSafe.Resource<LevelSetupSO>("64", "Levels/64"),
				new TypeSafe.Resource<LevelSetupSO>("131", "Levels/131"),
				new TypeSafe.Resource<LevelSetupSO>("138", "Levels/138"),
				new TypeSafe.Resource<LevelSetupSO>("135", "Levels/135"),
				new TypeSafe.Resource<LevelSetupSO>("214", "Levels/214"),
				new TypeSafe.Resource<LevelSetupSO>("63", "Levels/63"),
				new TypeSafe.Resource<LevelSetupSO>("71", "Levels/71"),
				new TypeSafe.Resource<LevelSetupSO>("3", "Levels/3"),
				new TypeSafe.Resource<LevelSetupSO>("175", "Levels/175"),
				new TypeSafe.Resource<LevelSetupSO>("103", "Levels/103"),
				new TypeSafe.Resource<LevelSetupSO>("222", "Levels/222"),
				new TypeSafe.Resource<LevelSetupSO>("56", "Levels/56"),
				new TypeSafe.Resource<LevelSetupSO>("54", "Levels/54"),
				new TypeSafe.Resource<LevelSetupSO>("31", "Levels/31"),
				new TypeSafe.Resource<LevelSetupSO>("1", "Levels/1"),
				new TypeSafe.Resource<LevelSetupSO>("160", "Levels/160"),
				new TypeSafe.Resource<LevelSetupSO>("148", "Levels/148"),
				new TypeSafe.Resource<LevelSetupSO>("46", "Levels/46"),
				new TypeSafe.Resource<LevelSetupSO>("66", "Levels/66"),
				new TypeSafe.Resource<LevelSetupSO>("121", "Levels/121"),
				new TypeSafe.Resource<LevelSetupSO>("96", "Levels/96"),
				new TypeSafe.Resource<LevelSetupSO>("219", "Levels/219"),
				new TypeSafe.Resource<LevelSetupSO>("155", "Levels/155"),
				new TypeSafe.Resource<LevelSetupSO>("13", "Levels/13"),
				new TypeSafe.Resource<LevelSetupSO>("58", "Levels/58"),
				new TypeSafe.Resource<LevelSetupSO>("162", "Levels/162"),
				new TypeSafe.Resource<LevelSetupSO>("28", "Levels/28"),
				new TypeSafe.Resource<LevelSetupSO>("104", "Levels/104"),
				new TypeSafe.Resource<LevelSetupSO>("141", "Levels/141"),
				new TypeSafe.Resource<LevelSetupSO>("201", "Levels/201"),
				new TypeSafe.Resource<LevelSetupSO>("178", "Levels/178"),
				new TypeSafe.Resource<LevelSetupSO>("112", "Levels/112"),
				new TypeSafe.Resource<LevelSetupSO>("151", "Levels/151"),
				new TypeSafe.Resource<LevelSetupSO>("16", "Levels/16"),
			});
		}

		public sealed partial class Config
		{
			/// <summary>
			/// Config's list of handles. LevelTemplate reads it at index 0 and LevelDifficultySO at
			/// index 1, and GetContents returns it as is.
			/// </summary>
			static IList<TypeSafe.IResource> __ts_internal_resources;
			/// <summary>
			/// Holds the list built by the first GetContentsRecursive call on Config and stays null
			/// until then.
			/// </summary>
			static IList<TypeSafe.IResource> __ts_internal_recursiveLookupCache;
			/// <summary>
			/// Private parameterless constructor with an empty body. It keeps code outside Config,
			/// including Levels, from creating instances, so Config is used only through its static
			/// members.
			/// </summary>
			Config()
			{
			}

			/// <summary>
			/// Slot 0 of Config's list, cast to Resource&lt;LevelSetupSO&gt;. It has the same
			/// element type as the Levels handles but lives in a separate list, so Levels' own
			/// GetContents does not return it.
			/// </summary>
			public static TypeSafe.Resource<LevelSetupSO> LevelTemplate { get { return (TypeSafe.Resource<LevelSetupSO>)__ts_internal_resources[0]; } }
			/// <summary>
			/// Slot 1 is the only handle here typed Selrolor.AldeTix.LevelDifficultySO. The cast
			/// throws InvalidCastException if the slot holds another resource type. Reading it
			/// throws NullReferenceException if Config's list is null, and
			/// ArgumentOutOfRangeException if the list has fewer than two entries.
			/// </summary>
			public static TypeSafe.Resource<Selrolor.AldeTix.LevelDifficultySO> LevelDifficultySO { get { return (TypeSafe.Resource<Selrolor.AldeTix.LevelDifficultySO>)__ts_internal_resources[1]; } }

			/// <summary>
			/// Returns Config's list directly, with no copy. Levels.GetContentsRecursive reaches
			/// these entries through Config.GetContentsRecursive instead.
			/// </summary>
			public static IList<TypeSafe.IResource> GetContents()
			{
				return __ts_internal_resources;
			}

			/// <summary>
			/// Config has no nested classes, so its recursive list is just a copy of its own
			/// entries, built once and then reused.
			/// </summary>
			public static IList<TypeSafe.IResource> GetContentsRecursive()
			{
				if (__ts_internal_recursiveLookupCache != null) { return __ts_internal_recursiveLookupCache; }
				var list = new List<TypeSafe.IResource>();
				// AddRange throws ArgumentNullException if Config's list is null. In that case the
				// cache is not set, so the failure repeats on every call and also surfaces through
				// Levels.GetContentsRecursive.
				list.AddRange(GetContents());
				__ts_internal_recursiveLookupCache = list;
				return __ts_internal_recursiveLookupCache;
			}

			/// <summary>
			/// Passes Config's own list through TypeSafeUtil.GetResourcesOfType. Because Config has
			/// no nested classes, this is the same set of entries its recursive list holds.
			/// </summary>
			public static List<TypeSafe.Resource<TResource>> GetContents<TResource>()
			where TResource : UnityEngine.Object
			{
				return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
			}
		}

	}
}

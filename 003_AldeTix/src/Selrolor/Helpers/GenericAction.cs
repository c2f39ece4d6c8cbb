namespace Selrolor.Helpers {
	/// <summary>
	/// Generic actions are named delegates that bundle a set of objects to
	/// do stuff. They can be invoked and their actions fullfilled by a benefactor.
	/// They can be invoked in a chain.
	/// </summary>
	
	public delegate void GenericAction ();

	/// <summary>
	/// Same shape as Action&lt;T&gt; but a distinct type. An Action&lt;T&gt; cannot be assigned to
	/// it directly.
	/// </summary>
	public delegate void GenericAction <T>(T t);

	public delegate void GenericAction <T, U>(T t, U u);

	public delegate void GenericAction <T, U, V>(T t, U u, V v);

	public delegate void GenericAction <T, U, V, W>(T t, U u, V v, W w);
}

/// <summary>
/// Declared outside the namespace, so it needs no using directive.
/// </summary>
public delegate void SROptionsPropertyChanged(object sender, string propertyName);

namespace b
{
	/// <summary>
	/// The native header that ServiceHost points at; no member of it is read.
	/// </summary>
	internal struct NativeHeader
	{
	}
}

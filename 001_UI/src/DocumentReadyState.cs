/// <summary>
/// The readyState of an html document
/// </summary>
public enum DocumentReadyState
{
	Uninitialized,
	Loading,
	Loaded,
	Interactive,
	Complete
}

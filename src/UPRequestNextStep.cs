namespace UPRequest
{
	/// <summary>
	/// What follows a task step when its request ends (OnSuccess/OnFail): a step number > 0, or one of these
	/// </summary>
	public enum UPRequestNextStep
	{
		NextTask= 0,
		EndTask= -1,
		Disable= -2
	}
}

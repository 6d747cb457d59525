namespace Jalrevio.Enterprise.Common
{
	/// <summary>
	/// A form that owns a RegReader (the desk card reader used to register cards). The reader hands
	/// the numbers it reads to the application (SysEnv.Application.SetCardNumber); the owner takes
	/// them in its CardNumberReceived handler.
	/// </summary>
	public interface IRegReaderOwner
	{
	}
}

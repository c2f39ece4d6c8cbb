/*
 * Two authentication failure reasons with explicit values 0 and 1.
 */
namespace Helpshift
{
	public enum HelpshiftAuthFailureReason
	{
		AUTH_TOKEN_NOT_PROVIDED =0,
		INVALID_AUTH_TOKEN =1
    }
}

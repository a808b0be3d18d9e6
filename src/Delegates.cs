/*
 * Declares two parameterless void callback types, delegateMentions and delegateProfile.
 */
namespace Fenrovio
{
    public delegate void delegateMentions();
    public delegate void delegateProfile();
}

/*
 * Supplies the create user and change user as two read-only strings.
 */
namespace ParStore.Library
{
  public interface ParStoreUserIdentity
  {
    string CreateUser { get; }
    string ChangeUser { get; }
  }  
}

/*
 * Enumeration of three provider choices: ITI, Cloud4E and CloudFlow.
 */
namespace WebClientLib.Data
{
    public enum Provider
    {
        ITI,
        Cloud4E,
        CloudFlow
    };
}

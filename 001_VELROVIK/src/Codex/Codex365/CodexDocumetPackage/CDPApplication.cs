/*
 * Numeric application codes for document packages. The programs use 0 to 2, the courts use 16 to
 * 21, and Internal is 32.
 */
namespace Codex.Codex365.CodexDocumetPackage
{
    public enum CDPApplication { 
        Codex =2,  
        CGL = 1,

        
        ICG = 0,  // Informal COde THAT NEVER ACTIVATE 
        RUS = 15 , // The app , Code for IT , TO USE FOR FUTURE 
        
        
        Court1 = 16,
        Court2 = 17,
        Court3 = 18,
        Court4 = 19,
        Court5 = 20,
        Court6 = 21,
        Internal = 32,
    }
}

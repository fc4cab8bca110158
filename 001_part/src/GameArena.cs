/*********************************************************/
/******************* G A M E  A R E N A ******************/
/*********************************************************/

public enum GameArena
{
    CHINA_ARENA, ITALY_ARENA, EGYPT_ARENA,
    AUSTRALIA_ARENA, USA_ARENA, KAZAN_ARENA
}

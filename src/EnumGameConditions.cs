/*
 * Gives each of 200 game condition slots a name, so code can index condition arrays with a named
 * value. The members take the default values 0 to 199 in declaration order, so ConditionN equals
 * N.
 */
namespace TaskForce
{
    /// <summary>
    /// One name per game condition flag: 200, as in the saved GameConditions block.
    /// Global.GameConditions is sized by it.
    /// </summary>
    public enum EnumGameConditions
    {
        /// <summary>
        /// No member has an explicit value, so each one's number comes from its position.
        /// Inserting, removing or reordering a member shifts every later value, which changes the
        /// array slot that each name reads and writes.
        /// </summary>
        Condition0, Condition1, Condition2, Condition3, Condition4, Condition5, Condition6, Condition7, Condition8, Condition9,
        Condition10, Condition11, Condition12, Condition13, Condition14, Condition15, Condition16, Condition17, Condition18, Condition19,
        Condition20, Condition21, Condition22, Condition23, Condition24, Condition25, Condition26, Condition27, Condition28, Condition29,
        Condition30, Condition31, Condition32, Condition33, Condition34, Condition35, Condition36, Condition37, Condition38, Condition39,
        Condition40, Condition41, Condition42, Condition43, Condition44, Condition45, Condition46, Condition47, Condition48, Condition49,
        Condition50, Condition51, Condition52, Condition53, Condition54, Condition55, Condition56, Condition57, Condition58, Condition59,
        Condition60, Condition61, Condition62, Condition63, Condition64, Condition65, Condition66, Condition67, Condition68, Condition69,
        Condition70, Condition71, Condition72, Condition73, Condition74, Condition75, Condition76, Condition77, Condition78, Condition79,
        Condition80, Condition81, Condition82, Condition83, Condition84, Condition85, Condition86, Condition87, Condition88, Condition89,
        Condition90, Condition91, Condition92, Condition93, Condition94, Condition95, Condition96, Condition97, Condition98, Condition99,
        Condition100, Condition101, Condition102, Condition103, Condition104, Condition105, Condition106, Condition107, Condition108, Condition109,
        Condition110, Condition111, Condition112, Condition113, Condition114, Condition115, Condition116, Condition117, Condition118, Condition119,
        Condition120, Condition121, Condition122, Condition123, Condition124, Condition125, Condition126, Condition127, Condition128, Condition129,
        Condition130, Condition131, Condition132, Condition133, Condition134, Condition135, Condition136, Condition137, Condition138, Condition139,
        Condition140, Condition141, Condition142, Condition143, Condition144, Condition145, Condition146, Condition147, Condition148, Condition149,
        Condition150, Condition151, Condition152, Condition153, Condition154, Condition155, Condition156, Condition157, Condition158, Condition159,
        Condition160, Condition161, Condition162, Condition163, Condition164, Condition165, Condition166, Condition167, Condition168, Condition169,
        Condition170, Condition171, Condition172, Condition173, Condition174, Condition175, Condition176, Condition177, Condition178, Condition179,
        Condition180, Condition181, Condition182, Condition183, Condition184, Condition185, Condition186, Condition187, Condition188, Condition189,
        /// <summary>
        /// Condition199 is the last member, which makes the count 200. A member added after it
        /// raises the count to 201, and that count no longer matches the 200-entry saved block
        /// described above.
        /// </summary>
        Condition190, Condition191, Condition192, Condition193, Condition194, Condition195, Condition196, Condition197, Condition198, Condition199
    }
}

/*
 * Holds one line of dialog: what a person says, the texts offered to the player, or a
 * condition-based line with an event number. Each constructor fills only the fields its kind of
 * line needs and the rest keep their defaults, so callers must read the properties that match the
 * Type or the overload used. Player text lives in PlayerLines, which any constructor that fills it
 * gives exactly ten entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TaskForce
{
    class DialogLine
    {
        DialogLineType type;
        /// <summary>
        /// Set only by the two condition-based constructors; taskforcememberpresent is also set by
        /// those two, and otherwise only in the personconditional case.
        /// </summary>
        TaskForceMember taskforcememberisplayer1;
        TaskForceMember taskforcememberpresent;
        Person personspeaking;
        AICharacter aicharacterspeaking;
        string dialogtext;
        int globalconditionnumber;
        bool globalconditionvalue;
        int specialevent;
        string personsays;
        string playersays;

        public DialogLineType Type
        {
            get { return type; }
            set { type = value; }
        }

        public TaskForceMember TaskForceMemberIsPlayer1
        {
            get { return taskforcememberisplayer1; }
        }

        public TaskForceMember TaskForceMemberPresent
        {
            get { return taskforcememberpresent; }
        }

        public Person PersonSpeaking
        {
            get { return personspeaking; }
        }

        public AICharacter AICharacterSpeaking
        {
            get { return aicharacterspeaking; }
        }

        public string DialogText
        {
            get { return dialogtext; }
        }

        public int GlobalConditionNumber
        {
            get { return globalconditionnumber; }
        }

        public bool GlobalConditionValue
        {
            get { return globalconditionvalue; }
        }

        public int SpecialEvent
        {
            get { return specialevent; }
        }

        public string PersonSays
        {
            get { return personsays; }
            set { personsays = value; }
        }

        public string PlayerSays
        {
            get { return playersays; }
            set { playersays = value; }
        }

        /// <summary>
        /// Either empty or holding ten entries, one per slot; the condition-based constructors
        /// leave it empty.
        /// </summary>
        List<string> playerlines = new List<string>();

        public List<string> PlayerLines
        {
            get { return playerlines; }
        }

        /// <summary>
        /// With playeralways the same text fills all ten slots and also PlayerSays; personalways
        /// sets only PersonSays; playerconditional and any other type store nothing beyond type and
        /// speaker.
        /// </summary>
        public DialogLine(DialogLineType type, string says, Person other)
        {
            this.type = type;
            this.personspeaking = other;
            switch (type)
            {
                case DialogLineType.personalways:
                    this.personsays = says;
                    break;
                case DialogLineType.playeralways:
                    for (int i = 0; i < 10; i++)
                {
                    playerlines.Add(says);
                }
                    this.playersays = says;
                    break;
                case DialogLineType.playerconditional:
                    break;
            }
        }

        /// <summary>
        /// Builds ten player slots from ten texts, using saysdefault wherever a slot is the empty
        /// string. Example: default "Hi" with only says3 set to "Yo" gives PlayerLines[2] = "Yo"
        /// and "Hi" in the other nine slots. The type is stored but does not change how slots are
        /// filled.
        /// </summary>
        public DialogLine(DialogLineType type, string saysdefault, string says1, string says2, string says3, string says4, string says5, string says6, string says7, string says8, string says9, string says10, Person other)
        {
            this.type = type;
            this.personspeaking = other;
            string[] says = new string[11];
            says[0] = saysdefault;
            says[1] = says1;
            says[2] = says2;
            says[3] = says3;
            says[4] = says4;
            says[5] = says5;
            says[6] = says6;
            says[7] = says7;
            says[8] = says8;
            says[9] = says9;
            says[10] = says10;
            for (int i = 1; i < 11; i++)
            {
                // Only the empty string falls back to the default; a null slot is added to the
                // list as null.
                if (says[i] == "")
                {
                    playerlines.Add(says[0]);
                }
                else
                {
                    playerlines.Add(says[i]);
                }
            }
        }

        /// <summary>
        /// personconditional records the text and the member it depends on; playerconditional
        /// copies the text into all ten slots without storing the member; personalways keeps only
        /// type and speaker.
        /// </summary>
        public DialogLine(DialogLineType type, string says, TaskForceMember taskforcemember, Person other)
        {
            this.type = type;
            this.personspeaking = other;
            switch (type)
            {
                case DialogLineType.personconditional:
                    this.personsays = says;
                    this.taskforcememberpresent = taskforcemember;
                    break;
                case DialogLineType.playerconditional:
                    for (int i = 0; i < 10; i++)
                    {
                        playerlines.Add(says);
                    }
                    break;
                case DialogLineType.personalways:
                    break;
            }
        }

        /// <summary>
        /// Condition-based line; Type keeps the enum's default value because no type argument is
        /// taken.
        /// </summary>
        public DialogLine(string dialogtext, int globalconditionnumber, bool globalconditionvalue, TaskForceMember taskforcememberpresent, TaskForceMember taskforcemember1p, Person other, int specialevent)
        {
            this.dialogtext = dialogtext;
            this.globalconditionnumber = globalconditionnumber;
            this.globalconditionvalue = globalconditionvalue;
            this.taskforcememberpresent = taskforcememberpresent;
            this.taskforcememberisplayer1 = taskforcemember1p;
            this.personspeaking = other;
            this.specialevent = specialevent;
        }

        /// <summary>
        /// Same as the previous overload but with an AI character as speaker; the other argument is
        /// not stored here, so PersonSpeaking stays null.
        /// </summary>
        public DialogLine(string dialogtext, int globalconditionnumber, bool globalconditionvalue, TaskForceMember taskforcememberpresent, TaskForceMember taskforcemember1p, AICharacter aicharacter, Person other, int specialevent)
        {
            this.dialogtext = dialogtext;
            this.globalconditionnumber = globalconditionnumber;
            this.globalconditionvalue = globalconditionvalue;
            this.taskforcememberpresent = taskforcememberpresent;
            this.taskforcememberisplayer1 = taskforcemember1p;
            this.aicharacterspeaking = aicharacter;
            this.specialevent = specialevent;
        }
    }
}

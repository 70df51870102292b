namespace DALROTIX.InstructionsTableAdapters {

   public class Instructions {
      public Instructions() {
      }
   }
}

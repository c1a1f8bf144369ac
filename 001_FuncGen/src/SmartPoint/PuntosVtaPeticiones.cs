namespace FuncGen.SmartPoint
{
    public class PuntosVtaPeticiones
    {
        /// <summary>
        /// Members are virtual and a parameterless constructor exists, so a proxying ORM can
        /// subclass this type.
        /// </summary>
        public PuntosVtaPeticiones() { } 

        public virtual int id { get; set; }
        public virtual int fkPuntoVta { get; set; } 
        public virtual string peticion { get; set; } 
        public virtual string respuesta { get; set; }
    }
}

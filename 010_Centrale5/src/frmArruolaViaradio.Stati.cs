namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Answers of the panel link's enrolment checks (Comm.VerificaArruolamento, ...30), as the
        /// security receiver's twin dialog (frmArruolaViaradioSic) reads them: 0 enrolled, 16 too
        /// many sensors, 254 no receiver for the sensor, 255 communication error (1: still running).
        /// </summary>
        public static class StatoArruolamento
        {
            public const byte Arruolato = 0;
            public const byte ErroreSensoreMolteplice = 16;
            public const byte ErroreSensore = 254;
            public const byte ErroreComunicazione = 255;
        }
    }
}

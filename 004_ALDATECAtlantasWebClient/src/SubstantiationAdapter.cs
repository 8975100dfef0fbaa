namespace ALDATEC.Atlantas.WebClient
{
}

# Stand-in for openai, OpenAI's client for its cloud speech-to-text service behind an API key.
# Audio.transcribe reads the audio it is handed and recognises no speech: the transcript is empty.
api_key = None


class Audio:
    @staticmethod
    def transcribe(strModel, fileAudio):
        fileAudio.read()
        return {'text': ''}
